using System;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;

namespace Telbelio.Tests.Reports
{
    /// <summary>
    /// This part's own accounts, items and one day of invoices and vouchers, made through the
    /// program's DB classes: a sale of gold and labour to the buyer Kh, a purchase of gold from
    /// the seller Fr, on Day.
    /// </summary>
    static class Data
    {
        public const string Kh = "239111", Fr = "239112", Kala = "109111", Sandogh = "169111";
        public const string Gold = "Q11G", Kar = "Q11K", Day = "1404/09/17";
        public const int Sanad1 = 611001, Sanad2 = 611002;
        static bool _done;

        static void Quiet(Action a) { try { a(); } catch { } }

        public static void Seed()
        {
            if (_done) return;
            _done = true;
            Quiet(() => new _a_C_OnvanKol_db()._a_G_Insert("23", "اشخاص", "1"));
            Quiet(() => new _a_C_OnvanKol_db()._a_G_Insert("10", "کالا", "1"));
            Quiet(() => new _a_C_OnvanKol_db()._a_G_Insert("16", "صندوق", "1"));
            new _a_C_OnvJoz_db()._a_G_Insert(Kh, "خریدار p11", "1");
            new _a_C_OnvJoz_db()._a_G_Insert(Fr, "فروشنده p11", "1");
            new _a_C_OnvJoz_db()._a_G_Insert(Kala, "کالای p11", "1");
            new _a_C_OnvJoz_db()._a_G_Insert(Sandogh, "صندوق p11", "1");
            Quiet(() => new _a_C_Grp_db()._a_G_Insert("11", "طلا", "طلا", "1"));
            new _a_C_Grp_db()._a_G_Insert("Q1", "ساخته p11", "سنگ", "1");
            new _a_C_Tala_db()._a_G_Insert("طلای p11", Gold, 750, 0, 0, 0, "11", 0, Kala, 0, 0, 0, 0, 0, "", "", "", "", "ريال", "", "1");
            new _a_C_Tala_db()._a_G_Insert("اجرت p11", Kar, 0, 0, 0, 0, "Q1", 0, Kala, 0, 0, 0, 0, 0, "", "", "", "", "ريال", "", "1");
            // the sale: 10 g of 750 gold with 3% and labour, and two made pieces of 3 g, 2,000,000 rial owed
            Line(Sanad1, Kh, Gold, 1, 10, 750, 10, 0, 1500000, "پرداخت", 50000, 3);
            Line(Sanad1, Kh, Kar, 2, 3, 750, 3, 250000, 500000, "پرداخت", 0, 0);
            Moein(Sanad1, Kh, false, 2000000, 10, "فروش");
            Moein(Sanad1, Kala, true, 2000000, 10, "فروش");
            // the purchase: 4 g of 750 gold received from Fr
            Line(Sanad2, Fr, Gold, 1, 4, 750, 4, 0, 600000, "دریافت", 0, 0);
            Moein(Sanad2, Fr, true, 600000, 4, "خرید");
            Moein(Sanad2, Kala, false, 600000, 4, "خرید");
        }

        static void Line(int sanad, string kol, string code, double tedad, double vazn, double ayar, double vazn750,
            double fee, double jam, string noe, double karmozd, double darsad)
        {
            new _a_C_Factor_db()._a_G_Insert(sanad, "", kol, "1", Kala, Day, "", code, code, tedad, vazn, ayar, vazn750, fee, jam,
                "", 0, 0, 0, karmozd, darsad, "", 0, "", "", "10:00", 0, 0, "", null, 0, 0, noe, 0, 0, "", "", 1, 0, "", "",
                "ريال", 0, "", Day, "ريال", 0, 0, "", 0, 0, 0, "", "1");
        }

        static void Moein(int sanad, string kol, bool bes, double rial, double gold, string noe)
        {
            new _a_C_Moein_db()._a_G_Insert(sanad, Day, kol, "فاکتور " + sanad, bes ? 1 : 0, rial, gold, 0, 0, 0, 0, noe, 0, Day, 0, "1");
        }
    }
}
