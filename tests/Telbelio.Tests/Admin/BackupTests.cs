using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Telbelio.Forms.Admin.Backup;
using Telbelio.Menu.Utils;
using Xunit;
using static Telbelio.Tests.Admin.UsersTests;

namespace Telbelio.Tests.Admin
{
    [Collection(ProgramCollection.Name)]
    public class BackupTests
    {
        readonly ProgramFixture _p;
        public BackupTests(ProgramFixture p) { _p = p; Screen(); }

        int Rows(string sql)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            { c.Open(); return (int)new SqlCommand(sql, c).ExecuteScalar(); }
        }

        void Exec(string sql)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            { c.Open(); new SqlCommand(sql, c).ExecuteNonQuery(); }
        }

        static void Restore(string file) => Ui.Run(() =>
        {
            var f = new FrProgress { _a_P_DbName = ProgramFixture.Year, _a_P_FileName = file };
            f.ShowDialog();
            Assert.True(f._a_P_Result, string.Join(" | ", Ui.Messages));
        });

        /// <summary>The manual backup of the main window as user 1 of a fresh installation gets it after the login:
        /// bkup2.bak in the backup folder chosen on the settings screen and a zip of it on the desktop.</summary>
        (string bak, string zip) BackUp()
        {
            var dir = Path.Combine(Path.GetTempPath(), "p12bk" + System.Guid.NewGuid().ToString("N"));
            var desk = Directory.CreateDirectory(dir + "desk").FullName;
            Program.IsCloud = true; Program.EmailCloud = "";
            Program.MyDesktopUrl = desk;
            Ui.Run(() =>
            {
                var m = Login();
                SetBackupFolder(m, dir);
                Call(m, "toolBkup_Click", null, null);
                Logout(m);
            });
            return (Path.Combine(dir, "bkup2.bak"), Directory.GetFiles(desk, "*.zip").SingleOrDefault());
        }

        [Fact]
        public void BackupByHandWritesTheBakAndTheZip()
        {
            var (bak, zip) = BackUp();
            Assert.True(File.Exists(bak));
            FileInfo unzipped = null;
            Assert.True(new WelriBex.BelvaTro()._a_G_UnZip(new FileInfo(zip), ref unzipped));
            Assert.Equal(new FileInfo(bak).Length, new DirectoryInfo(unzipped.FullName).GetFiles().Single().Length);
        }

        [Fact]
        public void BackupIsRestoredFromTheBakAndFromTheZip()
        {
            Exec("DELETE FROM SVBG WHERE svbg_sharh='p12 before'; INSERT INTO SVBG (svbg_date, username, svbg_sharh) VALUES ('1404/01/01','1','p12 before')");
            var (bak, zip) = BackUp();
            Exec("DELETE FROM SVBG WHERE svbg_sharh='p12 before'");
            Restore(bak);
            Assert.Equal(1, Rows("SELECT COUNT(*) FROM SVBG WHERE svbg_sharh='p12 before'"));

            Exec("DELETE FROM SVBG WHERE svbg_sharh='p12 before'");
            FileInfo unzipped = null;
            Assert.True(new WelriBex.BelvaTro()._a_G_UnZip(new FileInfo(zip), ref unzipped));
            Restore(new DirectoryInfo(unzipped.FullName).GetFiles().Single().FullName);
            Assert.Equal(1, Rows("SELECT COUNT(*) FROM SVBG WHERE svbg_sharh='p12 before'"));
        }
    }
}
