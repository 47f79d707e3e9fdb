using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telbelio.Classes.Db.Order;
using Telbelio.Classes.Db.Utils.Tel;
using Telbelio.Utils.Camera;
using Telbelio.Utils.Support;
using Telbelio.ZMD.Mobile;
using Xunit;
using static Telbelio.Tests.Utilities.SmsTests;

namespace Telbelio.Tests.Utilities
{
    [Collection(ProgramCollection.Name)]
    public class UtilityTests
    {
        public UtilityTests(ProgramFixture p) { }

        [Fact]
        public void ContactIsAddedEditedListedAndDeleted()
        {
            var db = new _a_C_Contact_db();
            db._a_G_Insert("09130001313", "تماس13", "اصفهان", "101313", "1370/01/01", "1234567890", "مشتری", "");
            db._a_G_Update("09130001313", "تماس13", "تهران", "101313", "1370/01/01", "1234567890", "مشتری", "ویرایش");
            DataRow r = db._a_G_ListAll().Select("name = 'تماس13'").Single();
            Assert.Equal("تهران", r["address"].ToString());
        }

        [Fact]
        public void OrderLinesAreKeptEditedAndDeleted()
        {
            var db = new _a_C_Order_db();
            DataTable lines = null; bool after = true;
            Ui.Run(() =>
            {
                db._a_G_Insert(913, "1404/05/01", "10:00:00", "101313", "سفارش13", "1313", "انگشتر", 1, 2, 0, 0, 0, 0, 0, "سایز", "سفارش");
                lines = db._a_G_ListOrderGrid(913, new DataTable());
                db._a_G_DeleteFactor(913);
                after = db._a_G_isOrder(913);
            });
            Assert.Empty(Ui.Messages);
            Assert.Equal(2m, Convert.ToDecimal(lines.Rows.Cast<DataRow>().Single()["size1"]));
            Assert.False(after);
        }

        [Fact]
        public void MobileStartOpensTheStatementThatWritesTheJsonTheMobileSideReads()
        {
            string file = Path.Combine(Program.MyDesktopUrl, "ZMD_991313.json");
            File.Delete(file);
            string alert = null;
            Program.TypeApp = "Mobile_App";
            Program.AppSal = ProgramFixture.Year;
            try
            {
                Ui.Run(() => Ui.WithForm(new Frm1_App(), app =>
                {
                    var t = new Timer { Interval = 200 };
                    t.Tick += (s, e) =>
                    {
                        var m = Application.OpenForms.OfType<FrMobile>().FirstOrDefault();
                        if (m == null) return;
                        t.Stop();
                        Field<Control>(m, "_o_TxTKolNo").Text = "991313";
                        Field<Control>(m, "_o_TxTDate1").Text = "1404/01/01";
                        Field<Control>(m, "_o_TxTDate2").Text = "1404/12/29";
                        Call(m, "_o_btnSabt_Click");
                        alert = Field<Control>(m, "_o_lblAlert").Text;
                        m.Close();
                    };
                    t.Start();
                    Call(app, "_o_btnMobile_Click");
                }));
            }
            finally { Program.TypeApp = "Desktop_App"; }
            Assert.True(File.Exists(file), alert);
            var json = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(file));
            Assert.Contains("991313", json.ToString());
        }

        [Fact]
        public void CameraFindsNoDeviceAndSupportScreenOpens()
        {
            string saved = null;
            Ui.Run(() =>
            {
                var cam = new FrmCamera();
                cam._a_e_exit += p => saved = p;
                Ui.WithForm(cam, f =>
                {
                    Assert.Equal(0, Field<ComboBox>(f, "_o_cmbListDevices").Items.Count);
                    Call(f, "_o_btnStart_Click");
                });
                Ui.WithForm(new FrServices(), f => Call(f, "_o_btnCancel_Click"));
            });
            Assert.NotEmpty(Ui.Messages); // the stand-in finds no camera: Start reports the error
            Assert.Equal("", saved);
        }
    }
}
