using System;
using System.Data;
using System.Drawing;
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
                    Call(f, "_o_btnTakePhoto_Click"); // no frame came: told, as Stop tells
                });
                Ui.WithForm(new FrServices(), f => Call(f, "_o_btnCancel_Click"));
            });
            Assert.NotEmpty(Ui.Messages); // the stand-in finds no camera: Start reports the error
            Assert.Equal("", saved);
        }

        [Fact]
        public void PhotoTakenFromACameraFrameIsSavedAsJpegWithNoCopyLeftBehind()
        {
            string saved = null, keep = Program.MyServerPicSanadAddress;
            Program.MyServerPicSanadAddress = Path.Combine(Path.GetTempPath(), "telbelio_pics");
            int before = Directory.GetFiles(Environment.CurrentDirectory, "*.JPG").Length;
            try
            {
                Ui.Run(() =>
                {
                    var cam = new FrmCamera { _a_P_CurrentDestination = "7" };
                    cam._a_e_exit += p => saved = p;
                    Ui.WithForm(cam, f =>
                    {
                        // A frame arrives on the capture thread, as the camera library raises it.
                        var t = new System.Threading.Thread(() => Call(f, "_f_setFrame", f.camera, new AForge.Video.NewFrameEventArgs(new Bitmap(32, 24))));
                        t.Start(); t.Join();
                        Application.DoEvents();
                        // Two photos in one second (the name's unit): the second replaces the first.
                        while (DateTime.Now.Millisecond > 100) System.Threading.Thread.Sleep(5);
                        Call(f, "_o_btnTakePhoto_Click");
                        Call(f, "_o_btnTakePhoto_Click");
                    });
                });
            }
            finally { Program.MyServerPicSanadAddress = keep; }
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(saved).Take(2).ToArray()); // JPEG data, as the name says
            Assert.Equal(before, Directory.GetFiles(Environment.CurrentDirectory, "*.JPG").Length);
        }
    }
}
