using System;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.Db.Sanad.Vam;
using WelriBex;

namespace Telbelio.Tests.Reports
{
    /// <summary>
    /// This part's own accounts, items and one day of invoices and vouchers, made through the
    /// program's DB classes: a sale of gold and labour to the buyer Kh, a purchase of gold from
    /// the seller Fr, on Day (a day no other test uses); a jewel bought from Fr and sold to Kh; a
    /// received cheque line with no cheque record and a line with no counter account; a voucher in
    /// the currency Arz; loans to Kh and Vam2 with instalments due on Day; Kh's gold debt due in 1 day.
    /// </summary>
    static class Data
    {
        public const string Kh = "239111", Fr = "239112", Vam2 = "239113", Kala = "109111", Sandogh = "169111";
        public const string Gold = "Q11G", Kar = "Q11K", Jew = "Q11J1", Arz = "دینار p11", Day = "1404/08/23";
        public const int Sanad1 = 611001, Sanad2 = 611002, Sanad3 = 611003;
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
            new _a_C_OnvJoz_db()._a_G_Insert(Vam2, "وام گیرنده p11", "1");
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
            // a received cheque of 70,000 with no cheque record; 1 g taken with no counter account
            Line(Sanad3, Kh, "101", 1, 0, 0, 0, 0, 70000, "دریافت", 0, 0);
            Line(Sanad3, Kh, Gold, 1, 1, 750, 1, 0, 0, "پرداخت", 0, 0, "");
            // 30 units of the currency Arz (an item of a group of type ارز) owed by Kh
            Quiet(() => new _a_C_Grp_db()._a_G_Insert("Q2", "ارز p11", "ارز", "1"));
            new _a_C_Tala_db()._a_G_Insert(Arz, "Q11A", 0, 0, 0, 0, "Q2", 0, Kala, 0, 0, 0, 0, 0, "", "", "", "", "ريال", "", "1");
            new _a_C_Moein_db()._a_G_Insert(Sanad3, Day, Kh, "ارز " + Sanad3, 0, 0, 0, 0, 30, 0, 0, "فروش", 0, Arz, Day, 0, "1");
            new _a_C_Moein_db()._a_G_Insert(Sanad3, Day, Sandogh, "ارز " + Sanad3, 1, 0, 0, 0, 30, 0, 0, "فروش", 0, Arz, Day, 0, "1");
            // a jewel bought from Fr for 900,000 and sold to Kh for 1,200,000
            var j = new _a_C_JFactor_db();
            j._a_G_InsertKharid(Jew, Kar, "انگشتر p11", 2, 750, 2, "", "", "موجود", Sanad2, "", Day, Fr, "فروشنده p11", 0, 0, 0, 900000,
                1, 0, 0, 0, 0, "ريال", "ريال", 0, Kala, "", "", "1");
            j._a_G_EditForosh(Jew, "فروش", Sanad1, "", Kh, "خریدار p11", Day, 0, 0, 1200000, 0, 0, 300000, 0, 0,
                Convert.ToDouble(j._a_G_ListAllJFactor(Jew).Rows[0]["serial_code"]), "", 0, 0, "1");
            // Kh's gold debt falls due after one day
            new _a_C_OnvJoz_db()._a_G_UpdateHesab(Kh, "خریدار p11", 0, 0, 1, 0, "", "", "", "", false, 0, 0, 0, "", "", "", "", "", "", "", "", 1, "", "", "", "", "", 0, 0, "1");
            // a loan of 500,000 to Kh: a 20,000 voucher line and one instalment due on Day
            new _a_C_Moein_db()._a_G_Insert(Sanad3, Day, Kh, "وام " + Sanad3, 0, 20000, 0, 0, 0, 0, 0, "وام", 0, Day, 0, "1");
            new _a_C_Vam_db()._a_G_Insert("ريال", new _a_C_Vam_db()._a_G_getVamID(), Kh, "خریدار p11", Sanad3, 500000, 0, 500000, "وام p11", Day, 1, Day, 20000, "1");
            // a second debtor owing 100,000 with one instalment of 50,000
            new _a_C_Moein_db()._a_G_Insert(Sanad3, Day, Vam2, "وام " + Sanad3, 0, 100000, 0, 0, 0, 0, 0, "وام", 0, Day, 0, "1");
            new _a_C_Moein_db()._a_G_Insert(Sanad3, Day, Sandogh, "وام " + Sanad3, 1, 120000, 0, 0, 0, 0, 0, "وام", 0, Day, 0, "1");
            new _a_C_Vam_db()._a_G_Insert("ريال", new _a_C_Vam_db()._a_G_getVamID(), Vam2, "وام گیرنده p11", Sanad3, 50000, 0, 50000, "وام p11", Day, 1, Day, 50000, "1");
        }

        static void Line(int sanad, string kol, string code, double tedad, double vazn, double ayar, double vazn750,
            double fee, double jam, string noe, double karmozd, double darsad, string taraf = Kala)
        {
            new _a_C_Factor_db()._a_G_Insert(sanad, "", kol, "1", taraf, Day, "", code, code, tedad, vazn, ayar, vazn750, fee, jam,
                "", 0, 0, 0, karmozd, darsad, "", 0, "", "", "10:00", 0, 0, "", null, 0, 0, noe, 0, 0, "", "", 1, 0, "", "",
                "ريال", 0, "", Day, "ريال", 0, 0, "", 0, 0, 0, "", "1");
        }

        static void Moein(int sanad, string kol, bool bes, double rial, double gold, string noe)
        {
            new _a_C_Moein_db()._a_G_Insert(sanad, Day, kol, "فاکتور " + sanad, bes ? 1 : 0, rial, gold, 0, 0, 0, 0, noe, 0, Day, 0, "1");
        }
    }
}
