using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Print;
using Telbelio.Menu.Utils;

namespace Telbelio.Forms.Report2.Dirkard
{
    /// <summary>
    /// Rial debtors (true) or creditors (false) by their average balance over the range
    /// (_a_G_SetDirkardRaAsRial). Enter shows the current account's average due days
    /// (_a_G_GetAvgBed / _a_G_GetAvgBes) under the grid.
    /// </summary>
    public class FrDirkardDaryaftiRialRaAs : FrReport2
    {
        private bool _bedOrBes = true;

        public FrDirkardDaryaftiRialRaAs()
        {
            Name = "FrDirkardDaryaftiRialRaAs";
            _a_P_BedOrBes = true;
            _o_BtnPrn.Visible = true;
        }

        /// <summary>
        /// The captions of the list's columns (account, title, balance, average balance, receipts or
        /// payments in the range), as the sibling debtor lists name them.
        /// </summary>
        protected override string[] _f_Captions()
        {
            return new string[] { "kol_no", "کد حساب", "onvan", "عنوان حساب", "bedbesgns", _f_typeDaftar() == "TALA" ? "مانده طلا" : "مانده ریال", "bedbesnag", "میانگین مانده",
                "vazn1", _a_P_BedOrBes ? "دریافتی" : "پرداختی" };
        }

        public bool _a_P_BedOrBes
        {
            get { return _bedOrBes; }
            set
            {
                _bedOrBes = value;
                Text = value ? "لیست بدهکاران ریالی" : "لیست بستانکاران ریالی";
            }
        }

        protected virtual string _f_typeDaftar()
        {
            return "RIAL";
        }

        protected override DataTable _f_getData()
        {
            return new _a_C_Taraz_db()._a_G_SetDirkardRaAsRial(_a_P_Date1, _a_P_Date2, "00", "99", _a_P_BedOrBes, true, false, !FrParameters._isNotMoeinTajmiei);
        }

        protected override void _f_openRow()
        {
            if (_f_cell(0) == "")
                return;
            DataTable _o_dt = new _a_C_Daftar_db()._a_G_DaftarKolMoein(_f_cell(0), _a_P_Date1, _a_P_Date2, true, _f_typeDaftar(), !FrParameters._isNotMoeinTajmiei);
            double _avg = _a_P_BedOrBes ? new _a_C_Taraz_db()._a_G_GetAvgBed(_o_dt, _a_P_Date1, _a_P_Date2) : new _a_C_Taraz_db()._a_G_GetAvgBes(_o_dt, _a_P_Date1, _a_P_Date2);
            _o_lblSum.Text = _f_cell(1) + " : " + _avg;
        }

        /// <summary>
        /// Copies the rows (account, title, balance, average, receipts) into the Dirkard table the
        /// rial list layout prints.
        /// </summary>
        protected void _f_setData4Prn()
        {
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            DataTable _o_dt = _o_grid.DataSource as DataTable;
            if (_o_dt == null)
                return;
            foreach (DataRow _o_row in _o_dt.Rows)
            {
                DataRow dtrow = _o_ds._a_C_Dirkard.New_a_C_DirkardRow();
                for (int i = 0; i < 5; i++)
                    dtrow[i] = _o_row[i].ToString();
                _o_ds._a_C_Dirkard.Rows.Add(dtrow);
            }
        }

        protected override void _f_print()
        {
            _f_setData4Prn();
            _f_prn(new _a_C_rptDirkardRial(), Text + " " + _a_P_Date1 + " - " + _a_P_Date2);
        }
    }
}
