using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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
