using System.Data;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Onvan.Hesab;

namespace Telbelio.Menu.Editor.OnvanHes.En
{
    /// <summary>
    /// Main (kol) account titles of ONVKOL: a two-digit code and a title. Picking a row hands the
    /// code to the caller, which opens the detail accounts under it.
    /// </summary>
    public partial class FrOnvKol : _a_C_FrOnvList
    {
        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;
        public event _a_E_OnvEvents _a_e_escKey;
        private int _typeList = 1;

        public FrOnvKol()
        {
            InitializeComponent();
        }

        /// <summary>1 opens the list in code order (editor), 2 in title order (picker).</summary>
        public int _a_P_TypeListOnvan { get { return _typeList; } set { _typeList = value; } }

        protected override bool _a_P_isEn { get { return true; } }

        protected override DataTable _f_List()
        {
            return new _a_C_OnvanKol_db()._a_G_ListAll(_typeList == 2 ? _a_C_OnvanKol_db._OrderBy.نام : _a_C_OnvanKol_db._OrderBy.کد);
        }
        protected override string[] _f_Captions() { return new string[] { "Code", "Title" }; }
        protected override void _f_RaiseEnter() { if (_a_e_enterKey != null) _a_e_enterKey(); }
        protected override void _f_RaiseEsc() { if (_a_e_escKey != null) _a_e_escKey(); else Close(); }
        protected override void _f_CodeRule(out int Length, out string Code1, out string Code2, out string Grp)
        {
            Length = 2; Code1 = "-1"; Code2 = "-1"; Grp = "-1";
        }
        protected override string _f_NewCode() { return new _a_C_OnvanKol_db()._a_G_getID().ToString("00"); }
        protected override bool _f_Exists(string Code) { return new _a_C_OnvanKol_db()._a_G_isKol(Code); }
        protected override string _f_CanDelete(string Code)
        {
            if (new _a_C_OnvanKol_db()._a_G_isKol_OnvJoz(Code)) return "The account has detail accounts";
            if (new _a_C_OnvanKol_db()._a_G_isKol_Sanad(Code)) return "Documents use this account";
            return "";
        }
        protected override void _f_Insert(string Code, string Name) { new _a_C_OnvanKol_db()._a_G_Insert(Code, Name, _a_P_id); }
        protected override void _f_Update(string Code, string Name) { new _a_C_OnvanKol_db()._a_G_Update(Code, Name, _a_P_id); }
        protected override void _f_Delete(string Code, string Name) { new _a_C_OnvanKol_db()._a_G_Delete(Code, Name, _a_P_id); }
    }
}
