using System;
using System.Data;
using WelriBex;
using Telbelio.Classes.Db.Daftar.Taraz;

namespace Telbelio.Forms.Report1.Taraz.Rial.Factor
{
    /// <summary>
    /// The accounts' balances settled at a rate (FrPopNerkh): for each account with a balance
    /// between the two dates (_a_G_Taraz22), the gold and rial balances and the rial the account
    /// comes to when its gold is settled at _a_P_NerkhTasvieh per unit. A settled value below zero
    /// (the account is owed more than it owes at that rate) is marked a loss (ضرری).
    /// </summary>
    public class FrTarazFactor : Telbelio.Forms.Report2.FrReport2
    {
        private double _nerkhTasvieh = 0;

        public FrTarazFactor()
        {
            Name = "FrTarazFactor";
            Text = "تراز تسویه با نرخ";
        }

        public double _a_P_NerkhTasvieh
        {
            get { return _nerkhTasvieh; }
            set { _nerkhTasvieh = value; Text = "تراز تسویه با نرخ " + new AriaFormat()._a_g_SetSeprator(value.ToString()); }
        }

        public void _a_G_setData()
        {
            _f_setData();
        }

        /// <summary>
        /// Signed value of an account at the rate: debtor (بد) counts plus, creditor (بس) minus.
        /// </summary>
        public static double _a_G_Tasvieh(double MandeGns, double MandeRial, double Nerkh)
        {
            return MandeGns * Nerkh + MandeRial;
        }

        /// <summary>
        /// True when the account whose overall balances the havale form shows (magnitudes, with
        /// their side labels "بد"/"بس") is a loss at the rate: settled, it comes out creditor.
        /// </summary>
        public bool _a_G_setNerkhTasviehHesab(double Nerkh, string TypeHavaleID, double MandeGnsKol, double MandeRialKol, string TashkhisGns, string TashkhisNag)
        {
            return _a_G_Tasvieh(_f_sign(TashkhisGns) * Math.Abs(MandeGnsKol), _f_sign(TashkhisNag) * Math.Abs(MandeRialKol), Nerkh) < 0;
        }

        private static int _f_sign(string Tashkhis)
        {
            string t = (Tashkhis ?? "").Trim();
            if (t == "بد") return 1;
            if (t == "بس") return -1;
            return 0;
        }

        private static double _f_num(object Value)
        {
            try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(Value.ToString().Trim())); }
            catch { return 0; }
        }

        /// <summary>The trial balance's captions as the debtor lists and FrTasvieh name the figures; the constant madrak stays hidden.</summary>
        protected override string[] _f_Captions()
        {
            return new string[] { "kol_no", "کد حساب", "onvan", "عنوان حساب", "mbed_gns", "مانده وزن بدهکار", "mbes_gns", "مانده وزن بستانکار", "mbed_nag", "مانده ریال بدهکار", "mbes_nag", "مانده ریال بستانکار",
                "tel", "تلفن", "tasvieh", "تسویه", "vaziat", "وضعیت" };
        }

        protected override DataTable _f_getData()
        {
            DataTable myTable = new _a_C_Taraz_db()._a_G_Taraz22(_a_P_Date1, _a_P_Date2, new DataTable(), "118");
            myTable.Columns.Add("tasvieh", typeof(string));
            myTable.Columns.Add("vaziat", typeof(string));
            foreach (DataRow row in myTable.Rows)
            {
                double gns = _f_num(row["mbed_gns"]) - _f_num(row["mbes_gns"]);
                double nag = _f_num(row["mbed_nag"]) - _f_num(row["mbes_nag"]);
                double tasvieh = Math.Round(_a_G_Tasvieh(gns, nag, _a_P_NerkhTasvieh), 0);
                row["tasvieh"] = new AriaFormat()._a_g_SetSeprator(Math.Abs(tasvieh).ToString()) + (tasvieh > 0 ? " بد" : tasvieh < 0 ? " بس" : "");
                row["vaziat"] = tasvieh < 0 ? "ضرری" : "";
            }
            return myTable;
        }
    }
}
