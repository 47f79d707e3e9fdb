using System;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;

namespace Telbelio.Tests.Ledgers
{
    /// <summary>
    /// This part's own accounts (main account 77: the customer Kh and the cash box Sandogh) with
    /// three invoices and their vouchers, made through the program's DB classes: gold and rial
    /// given to Kh before the report range, some taken back inside it, and dollars given inside it.
    /// </summary>
    static class Data
    {
        public const string Kol = "77", Kh = "771001", Sandogh = "771002", Dolar = "دلار p10";
        public const string Day1 = "1404/01/05", Day2 = "1404/02/05", Day3 = "1404/03/05", From = "1404/02/01", To = "1404/12/29";
        public const int Sanad1 = 710001, Sanad2 = 710002, Sanad3 = 710003, Sanad4 = 710004, Sanad5 = 710005;
        /// <summary>Main account 78 with one subsidiary: 7.75 g given before the range, 1 g of it returned on the range's first day.</summary>
        public const string Kol2 = "78", Kh2 = "781001";
        /// <summary>Main account 73 with one subsidiary: 50 dollars given at a rate of 600,000.</summary>
        public const string Kol3 = "73", Kh3 = "731001";
        public const int Sanad6 = 710006;
        /// <summary>Main account 74, a customer and a cash box: two coins 160 given, then 1 g taken back as a return.</summary>
        public const string Kol4 = "74", Kh4 = "741001", Sandogh4 = "741002";
        public const int Sanad7 = 710007, Sanad8 = 710008;
        static bool _done;

        public static void Seed()
        {
            if (_done) return;
            _done = true;
            try { new _a_C_OnvanKol_db()._a_G_Insert(Kol, "حساب p10", "1"); } catch { }
            new _a_C_OnvJoz_db()._a_G_Insert(Kh, "مشتری p10", "1");
            new _a_C_OnvJoz_db()._a_G_Insert(Sandogh, "صندوق p10", "1");
            // the currency, an item of a group of type ارز
            new _a_C_Grp_db()._a_G_Insert("Q7", "ارز p10", "ارز", "1");
            new _a_C_Tala_db()._a_G_Insert(Dolar, "Q7D", 0, 0, 0, 0, "Q7", 0, Sandogh, 0, 0, 0, 0, 0, "", "", "", "", "ريال", "", "1");
            // before the range: 2 g (of 750) and 1,000 rial given to Kh
            Line(Sanad1, Day1, "پرداخت", 2, 1000, "ريال", 0);
            Moein(Sanad1, Day1, 1000, 2, "ريال", 0);
            // inside the range: 0.5 g and 300 rial taken back
            Line(Sanad2, Day2, "دریافت", 0.5, 300, "ريال", 0);
            Moein(Sanad2, Day2, -300, -0.5, "ريال", 0);
            // inside the range: 50 dollars given
            Line(Sanad3, Day3, "پرداخت", 0, 0, Dolar, 50);
            Moein(Sanad3, Day3, 0, 0, Dolar, 50);
            // inside the range: 3 Azadi coins (code 151, weighed by count) given, no gold of 750 nor rial
            Line(Sanad4, Day3, "پرداخت", 0, 0, "ريال", 0, "151", 3);
            try { new _a_C_OnvanKol_db()._a_G_Insert(Kol2, "حساب p10b", "1"); } catch { }
            new _a_C_OnvJoz_db()._a_G_Insert(Kh2, "مشتری p10b", "1");
            new _a_C_Moein_db()._a_G_Insert(Sanad5, Day1, Kh2, "فاکتور " + Sanad5, 0, 0, 7.75, 0, 0, 0, 0, "فاکتور", 0, "ريال", Day1, 7.75, "1");
            new _a_C_Moein_db()._a_G_Insert(Sanad5, From, Kh2, "مرجوعی " + Sanad5, 1, 0, 1, 1, 0, 0, 0, "فاکتور", 0, "ريال", From, 1, "1");
            try { new _a_C_OnvanKol_db()._a_G_Insert(Kol3, "حساب p10c", "1"); } catch { }
            new _a_C_OnvJoz_db()._a_G_Insert(Kh3, "مشتری p10c", "1");
            Line(Sanad6, Day3, "پرداخت", 0, 0, Dolar, 50, kh: Kh3, fee: 600000);
            try { new _a_C_OnvanKol_db()._a_G_Insert(Kol4, "حساب p10d", "1"); } catch { }
            new _a_C_OnvJoz_db()._a_G_Insert(Kh4, "مشتری p10d", "1");
            new _a_C_OnvJoz_db()._a_G_Insert(Sandogh4, "صندوق p10d", "1");
            Line(Sanad7, Day3, "پرداخت", 16.266, 0, "ريال", 0, "160", kh: Kh4, tedad: 2, taraf: Sandogh4);
            Line(Sanad8, Day3, "دریافت", 1, 0, "ريال", 0, kh: Kh4, marjoei: 1, taraf: Sandogh4);
        }

        static void Line(int sanad, string day, string noe, double vazn750, double jam, string arz, double arzAmount, string code = "118", double? vazn = null, string kh = Kh, double fee = 0, double tedad = 0, int marjoei = 0, string taraf = Sandogh)
        {
            new _a_C_Factor_db()._a_G_Insert(sanad, "", kh, "1", taraf, day, "", code, "طلا", tedad, vazn ?? vazn750, 750, vazn750, fee, jam,
                "", marjoei, 0, 0, 0, 0, "", 0, "", "", "10:00", arzAmount, 0, "", null, 0, 0, noe, 0, 0, "", "", 1, 0, "", "",
                arz, 0, "", day, "ریال", 0, 0, "", 0, 0, 0, "", "1");
        }

        /// <summary>The voucher of an invoice: Kh debtor and the cash box creditor (or the reverse when negative).</summary>
        static void Moein(int sanad, string day, double rial, double gold, string arz, double dolar)
        {
            int f = rial < 0 || gold < 0 ? 1 : 0;
            new _a_C_Moein_db()._a_G_Insert(sanad, day, Kh, "فاکتور " + sanad, f, Math.Abs(rial), Math.Abs(gold), 0, dolar, 0, 0, "فاکتور", 0, arz, day, Math.Abs(gold), "1");
            new _a_C_Moein_db()._a_G_Insert(sanad, day, Sandogh, "فاکتور " + sanad, 1 - f, Math.Abs(rial), Math.Abs(gold), 0, dolar, 0, 0, "فاکتور", 0, arz, day, Math.Abs(gold), "1");
        }
    }
}
