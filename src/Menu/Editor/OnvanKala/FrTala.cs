using System.Data;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Onvan.Kala;

namespace Telbelio.Menu.Editor.OnvanKala
{
    /// <summary>
    /// Gold and goods items of TALA in one group (_a_P_GroupNo; "-999" lists every group). With
    /// _a_P_KolNo set (not "0") the list holds the items that account's invoices used.
    /// </summary>
    public partial class FrTala : _a_C_FrOnvList
    {
        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;
        public event _a_E_OnvEvents _a_e_escKey;
        private int _typeList = 1;
        private string _groupNo = "-999";
        private string _kolNo = "0";

        public FrTala()
        {
            InitializeComponent();
        }

        public string _a_P_GroupNo { get { return _groupNo; } set { _groupNo = (value ?? "").Trim(); } }
        /// <summary>The group the list shows, read back by the caller for the caption.</summary>
        public string _a_P_Grp { get { return _groupNo; } }
        public string _a_P_KolNo { get { return _kolNo; } set { _kolNo = (value ?? "").Trim(); } }
        /// <summary>1 opens the list in code order (editor), 2 in name order (picker).</summary>
        public int _a_P_TypeListKala { get { return _typeList; } set { _typeList = value; } }

        protected override DataTable _f_List()
        {
            _a_C_Tala_db._OrderBy ord = _typeList == 2 ? _a_C_Tala_db._OrderBy.نام : _a_C_Tala_db._OrderBy.کد;
            if (_kolNo != "" && _kolNo != "0")
                return new _a_C_Tala_db()._a_G_ListAll(ord, _groupNo, _kolNo);
            return new _a_C_Tala_db()._a_G_ListAll(ord, _groupNo);
        }
        /// <summary>In editor mode every value _a_C_Tala_db stores, in the list's column order.</summary>
        protected override string[] _f_Captions()
        {
            return _a_P_TypeForm ? new string[] { "کد", "نام کالا", "عیار", "درصد", "نرخ خرید", "نرخ فروش", "وزن", "گروه", "حساب", "شروع بارکد",
                "پایان بارکد", "نوع بارکد", "درصد فروش", "درصد خروج", "کد 1", "کد 2", "کد 3", "نماد", "نوع کالا", "نوع ارز" } : new string[] { "کد", "نام کالا", "عیار" };
        }
        protected override void _f_RaiseEnter() { if (_a_e_enterKey != null) _a_e_enterKey(); }
        protected override void _f_RaiseEsc() { if (_a_e_escKey != null) _a_e_escKey(); else Close(); }
        protected override void _f_CodeRule(out int Length, out string Code1, out string Code2, out string Grp)
        {
            Length = _groupNo.Length + 2; Grp = _groupNo;
            Code1 = _groupNo == "-999" ? "-1" : _groupNo + "00";
            Code2 = _groupNo == "-999" ? "-1" : _groupNo + "99";
        }
        protected override string _f_NewCode()
        {
            double grp;
            return double.TryParse(_groupNo, out grp) && grp > 0 ? new _a_C_Tala_db()._a_G_getID(grp).ToString() : "";
        }
        protected override bool _f_Exists(string Code) { return new _a_C_Tala_db()._a_G_isKala(Code); }
        protected override string _f_CanDelete(string Code)
        {
            if (new _a_C_Tala_db()._a_G_isKala_Factor(Code)) return "برای این کالا فاکتور ثبت شده است و حذف نمی شود";
            return "";
        }
        /// <summary>A new item starts with zero fineness, rates and weight, priced in rial, of its group's type; the values are then typed into its row.</summary>
        protected override void _f_Insert(string Code, string Name)
        {
            new _a_C_Tala_db()._a_G_Insert(Name, Code, 0, 0, 0, 0, _groupNo, 0, "", 0, 0, 0, 0, 0, "", "", "", "", "ريال", new _a_C_Grp_db()._a_G_GetGrpType(_groupNo), _a_P_id);
        }
        /// <summary>Stores the item with the values its row shows (as typed into its cells).</summary>
        protected override void _f_Update(string Code, string Name)
        {
            System.Func<int, string> r = c => _f_Value(Code, c);
            new _a_C_Tala_db()._a_G_Update(Name, Code, D(r(2)), D(r(4)), D(r(5)), D(r(6)), r(7), D(r(3)), r(8),
                (int)D(r(9)), (int)D(r(10)), (int)D(r(11)), D(r(12)), D(r(13)), r(14), r(15), r(16), r(17), r(19), r(18), _a_P_id);
        }
        protected override void _f_Delete(string Code, string Name) { new _a_C_Tala_db()._a_G_Delete(Name, Code, 0, 0, 0, 0, _groupNo, 0, _a_P_id); }

        private static double D(object v)
        {
            double d;
            return double.TryParse(System.Convert.ToString(v), out d) ? d : 0;
        }
    }
}
