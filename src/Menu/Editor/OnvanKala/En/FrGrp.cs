using System.Data;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Onvan.Kala;

namespace Telbelio.Menu.Editor.OnvanKala.En
{
    /// <summary>
    /// Goods groups of GTALA (two-digit code, name, type). Picking a row hands the group to the
    /// caller, which opens its items.
    /// </summary>
    public partial class FrGrp : _a_C_FrOnvList
    {
        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;
        public event _a_E_OnvEvents _a_e_escKey;
        private int _typeList = 1;

        public FrGrp()
        {
            InitializeComponent();
        }

        /// <summary>1 opens the list in code order (editor), 2 in name order (picker).</summary>
        public int _a_P_TypeListKala { get { return _typeList; } set { _typeList = value; } }

        protected override bool _a_P_isEn { get { return true; } }

        protected override DataTable _f_List()
        {
            return new _a_C_Grp_db()._a_G_ListAll(_typeList == 2 ? _a_C_Grp_db._OrderBy.نام : _a_C_Grp_db._OrderBy.کد);
        }
        protected override string[] _f_Captions() { return new string[] { "Code", "Group", "Type" }; }
        protected override void _f_RaiseEnter() { if (_a_e_enterKey != null) _a_e_enterKey(); }
        protected override void _f_RaiseEsc() { if (_a_e_escKey != null) _a_e_escKey(); else Close(); }
        protected override void _f_CodeRule(out int Length, out string Code1, out string Code2, out string Grp)
        {
            Length = 2; Code1 = "-1"; Code2 = "-1"; Grp = "-1";
        }
        /// <summary>The next free two-digit code: past the one-digit system group, and no item's code (for which the goods list opens the item).</summary>
        protected override string _f_NewCode()
        {
            int code = System.Math.Max(10, (int)new _a_C_Grp_db()._a_G_getID());
            while (_f_Exists(code.ToString()) || new _a_C_Tala_db()._a_G_isKala(code.ToString())) code++;
            return code.ToString();
        }
        protected override bool _f_Exists(string Code) { return new _a_C_Grp_db()._a_G_isGrp(Code); }
        protected override string _f_CanDelete(string Code)
        {
            if (new _a_C_Grp_db()._a_G_isGrp_Kala(Code)) return "Items use this group";
            return "";
        }
        /// <summary>A new group starts as gold (طلا); its type is then typed into its row (کار وزنی, کار تعدادی, سنگ, ارز, کارگاه …).</summary>
        protected override void _f_Insert(string Code, string Name) { new _a_C_Grp_db()._a_G_Insert(Code, Name, "طلا", _a_P_id); }
        protected override void _f_Update(string Code, string Name) { new _a_C_Grp_db()._a_G_Update(Code, Name, _f_Value(Code, 2), _a_P_id); }
        protected override void _f_Delete(string Code, string Name) { new _a_C_Grp_db()._a_G_Delete(Code, Name, _a_P_id); }
    }
}
