using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Telbelio.Classes.PUB.DB;
using Xunit;
using static Telbelio.Tests.Admin.UsersTests;
using static Telbelio.Tests.Titles.TitleTests;

namespace Telbelio.Tests.Admin
{
    [Collection(ProgramCollection.Name)]
    public class EftetahTests
    {
        readonly ProgramFixture _p;
        public EftetahTests(ProgramFixture p) { _p = p; Screen(); }

        object Scalar(string db, string sql, string v)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(db)))
            {
                c.Open();
                var cmd = new SqlCommand(sql, c);
                cmd.Parameters.AddWithValue("@v", v);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Runs window code answering the main window's dialogs: "new year" on the first
        /// (three-button) question, Yes on the rest, and a date in the date popup.</summary>
        static void Drive(Action action)
        {
            Exception error = null;
            var t = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f is WelriBex.AriaMsgFrm)
                            ((Button)(Field<Button>(f, "_o_btnCancel") != null ? Field<Button>(f, "_o_btnNo") : Field<Button>(f, "_o_btnYes"))).PerformClick();
                        else if (f is Menu.Editor.OnvanKala.FrPopGetDate d)
                        { d._a_P_Date1 = "1405/01/01"; Call(d, "_o_btnSabt_Click", null, null); }
                };
                timer.Start();
                try { action(); } catch (Exception ex) { error = ex; } finally { timer.Stop(); }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(TimeSpan.FromMinutes(3)));
            if (error != null) throw new Exception("window code failed", error);
        }

        int Count(string db, string sql)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(db)))
            { c.Open(); return Convert.ToInt32(new SqlCommand(sql, c).ExecuteScalar()); }
        }

        /// <summary>The new year from the main window after the login (new year, balances carried on a chosen
        /// date): its database is a copy of the old one (every table, user and setting) with the opening
        /// balances, and the login to that year opens the main window on it.</summary>
        [Fact]
        public void NewYearIsACopyOfTheOldOneWithItsBalancesAndOpensAfterTheLogin()
        {
            // a customer and a stock account, an item of 750 on that stock, sold to the customer on an invoice
            string customer = null, stock = null, ring = null;
            Editor("toolOnvan_Click", "91", "مشتریان سال", null, j => customer = AddTitle(j, "خریدار سال"));
            Editor("toolOnvan_Click", "92", "موجودی سال", null, j => stock = AddTitle(j, "انبار سال"));
            Editor("toolKala_Click", "21", "طلای سال", null, t => { ring = AddTitle(t, "انگشتر سال", "2101"); TypeCell(t, "عیار", "750"); TypeCell(t, "حساب", stock); });
            int sanad = Sell(_p, customer, ring);
            string posted = "SELECT SUM({0}) FROM MOEIN WHERE sho_sanad=" + sanad + " AND kol_no=@v AND flag={1}";
            decimal owed = Convert.ToDecimal(Scalar(ProgramFixture.Year, string.Format(posted, "bedbesnag", 0), customer)),
                grams = Convert.ToDecimal(Scalar(ProgramFixture.Year, string.Format(posted, "bedbesgns", 1), stock));
            Assert.True(owed > 0);
            Assert.Equal(10m, grams);
            string sal = (new _a_C_mydb()._a_G_GetLastDB() + 1).ToString(), db = "tala" + sal, opened = null;
            const string tables = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE='BASE TABLE'";
            try
            {
                Drive(() =>
                {
                    var f = Login();
                    Call(f, "toolEftetah_Click", null, null);
                    Assert.Equal(db, f._a_P_DbName);
                    Logout(f);
                    f = Login();
                    opened = Frm1.currentDbName;
                    Logout(f);
                });
                Assert.Equal(db, opened);
                Assert.Equal(1, (int)Scalar("sysAcc", "SELECT COUNT(*) FROM SAL WHERE sal=@v", sal));
                Assert.Equal(Count(ProgramFixture.Year, tables), Count(db, tables));
                Assert.Equal(1, Count(db, "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='HAVALE'"));
                foreach (var t in new[] { "PSW", "PSW_ACCESS", "MOASES", "ONVJOZ" })
                    Assert.Equal(Count(ProgramFixture.Year, "SELECT COUNT(*) FROM " + t), Count(db, "SELECT COUNT(*) FROM " + t));
                // the invoice stays in the old year; its customer's debt and the stock's grams open the new one
                Assert.Equal(0, Count(db, "SELECT COUNT(*) FROM FACTOR"));
                Assert.Equal(0, (int)Scalar(db, "SELECT COUNT(*) FROM MOEIN WHERE sharh<>@v", "سند افتتاحیه"));
                Assert.Equal(owed, Convert.ToDecimal(Scalar(db, "SELECT SUM(bedbesnag) FROM MOEIN WHERE kol_no=@v AND flag=0", customer)));
                Assert.Equal(grams, Convert.ToDecimal(Scalar(db, "SELECT SUM(bedbesgns) FROM MOEIN WHERE kol_no=@v AND flag=1", stock)));
                Assert.Equal("1405/01/01", Scalar(db, "SELECT MAX(date_sanad) FROM MOEIN WHERE kol_no=@v", stock).ToString().Trim());
            }
            finally
            {
                Frm1.currentDbName = Frm1.dbName = ProgramFixture.Year;
                Scalar("sysAcc", "DELETE FROM SAL WHERE sal=@v; SELECT 0", sal);
                Scalar("master", "IF DB_ID(@v) IS NOT NULL EXEC('DROP DATABASE ' + @v); SELECT 0", db);
            }
        }

        /// <summary>The mid-period opening from the main window after the login: its five questions answered
        /// Yes, the restore point is written into the backup folder chosen on the settings screen.</summary>
        [Fact]
        public void MidPeriodOpeningWritesItsRestorePointIntoTheBackupFolder()
        {
            var dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p19mid" + Guid.NewGuid().ToString("N"))).FullName;
            Ui.Run(() =>
            {
                var f = Login();
                SetBackupFolder(f, dir);
                Call(f, "toolEftetah2_Click", null, null);
                Logout(f);
            });
            Assert.Contains(Ui.Messages, x => x.Contains("با موفقیت انجام شد"));
            Assert.Single(System.IO.Directory.GetFiles(dir, "*" + ProgramFixture.Year + ".bak"));
        }
    }
}
