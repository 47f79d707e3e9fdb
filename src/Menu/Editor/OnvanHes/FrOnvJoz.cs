using System.Data;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Onvan.Hesab;

namespace Telbelio.Menu.Editor.OnvanHes
{
    /// <summary>
    /// Detail (tafzili) account titles of ONVJOZ under one main account (_a_P_KolCode, the first
    /// two digits of the six-digit code); a code that is no main account lists them all.
    /// </summary>
    public partial class FrOnvJoz : _a_C_FrOnvList
    {
        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;
        public event _a_E_OnvEvents _a_e_escKey;
        /// <summary>Escape, raised instead of _a_e_escKey when a caller takes it (steps back to its previous list).</summary>
        public event _a_E_OnvEvents _a_e_escKeyPrev;
        private int _typeList = 1;
        private string _kolCode = "-1";

        public FrOnvJoz()
        {
            InitializeComponent();
        }

        public string _a_P_KolCode { get { return _kolCode; } set { _kolCode = (value ?? "").Trim(); } }
        /// <summary>1 opens the list in code order (editor), 2 in title order (picker).</summary>
        public int _a_P_TypeListHesab { get { return _typeList; } set { _typeList = value; } }

        /// <summary>Opens the list on the detail accounts of one main account.</summary>
        public void _a_G_SetData(string KolCode)
        {
            _a_P_KolCode = KolCode;
            if (IsHandleCreated)
                _a_G_Refresh(0);
        }

        protected override DataTable _f_List()
        {
            return new _a_C_OnvJoz_db()._a_G_ListAll(_kolCode, _typeList == 2 ? _a_C_OnvJoz_db._OrderBy.نام : _a_C_OnvJoz_db._OrderBy.کد);
        }
        protected override string[] _f_Captions() { return new string[] { "کد", "عنوان تفصیل" }; }
        protected override void _f_RaiseEnter() { if (_a_e_enterKey != null) _a_e_enterKey(); }
        protected override void _f_RaiseEsc() { if (_a_e_escKeyPrev != null) _a_e_escKeyPrev(); else if (_a_e_escKey != null) _a_e_escKey(); else Close(); }
        protected override void _f_CodeRule(out int Length, out string Code1, out string Code2, out string Grp)
        {
            Length = 6; Grp = _kolCode;
            Code1 = _kolCode.Length == 2 ? _kolCode + "0000" : "-1";
            Code2 = _kolCode.Length == 2 ? _kolCode + "9999" : "-1";
        }
        protected override string _f_NewCode() { return _kolCode.Length == 2 ? new _a_C_OnvJoz_db()._a_G_getID(_kolCode) : ""; }
        protected override bool _f_Exists(string Code) { return new _a_C_OnvJoz_db()._a_G_isOnvJoz(Code); }
        protected override string _f_CanDelete(string Code)
        {
            if (new _a_C_OnvJoz_db()._a_G_isOnvJoz_Sanad(Code)) return "برای این حساب سند ثبت شده است و حذف نمی شود";
            return "";
        }
        protected override void _f_Insert(string Code, string Name) { new _a_C_OnvJoz_db()._a_G_Insert(Code, Name, _a_P_id); }
        protected override void _f_Update(string Code, string Name) { new _a_C_OnvJoz_db()._a_G_Update(Code, Name, _a_P_id); }
        protected override void _f_Delete(string Code, string Name) { new _a_C_OnvJoz_db()._a_G_Delete(Code, Name, _a_P_id); }
    }
}
