using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Telbelio.Tests.Utilities
{
    public class ScaleTests
    {
        static Process Start(string file, string args, string preload = null, string port = null)
        {
            var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            if (preload != null) { psi.EnvironmentVariables["LD_PRELOAD"] = preload; psi.EnvironmentVariables["P13_SCALE"] = port; }
            return Process.Start(psi);
        }

        /// <summary>
        /// The scale stand-in (stubs/Scale) on a pseudo-terminal; Mono opens it only with ptymodem.so
        /// preloaded, so the reading runs in a child runner (ReadsTheWeightOnTheScalesPort). Without gcc
        /// or python3 there is no stand-in and nothing to check. The runner gets a bounded wait, so a read that hangs fails.
        /// </summary>
        [Theory]
        [InlineData("12.34 --model AND_FX300", nameof(ReadsTheWeightOnTheScalesPort))]
        [InlineData("0 --off", nameof(AnOffScaleLeavesTheWeighingWindowAskingForTheWeight))]
        public void WeightIsReadFromTheScale(string scaleArgs, string method)
        {
            if (Environment.GetEnvironmentVariable("P13_SCALE") != null) return;
            string dir = Path.Combine(Path.GetTempPath(), "p13-scale-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string stub = Path.Combine(SqlServerFixture.RepoRoot, "stubs", "Scale"), so = Path.Combine(dir, "ptymodem.so");
            Process scale = null;
            try
            {
                try { var gcc = Start("gcc", $"-shared -fPIC -O2 -o \"{so}\" \"{stub}/ptymodem.c\" -ldl"); gcc.WaitForExit(); if (gcc.ExitCode != 0) return; }
                catch (System.ComponentModel.Win32Exception) { return; }
                try { scale = Start("python3", $"\"{stub}/scale.py\" {scaleArgs} --link \"{dir}/COM13\""); }
                catch (System.ComponentModel.Win32Exception) { return; }
                Assert.StartsWith("/dev/", scale.StandardOutput.ReadLine());
                string here = AppDomain.CurrentDomain.BaseDirectory;
                var child = Start("mono", $"\"{Path.Combine(here, "xunit.console.exe")}\" \"{Path.Combine(here, "Telbelio.Tests.dll")}\" -noshadow -method {typeof(ScaleTests).FullName}.{method}", so, dir + "/COM13");
                bool ended = child.WaitForExit(60000);
                if (!ended) child.Kill();
                string output = child.StandardOutput.ReadToEnd() + child.StandardError.ReadToEnd();
                Assert.True(ended && child.ExitCode == 0, output);
            }
            finally
            {
                try { scale?.Kill(); } catch { }
                try { Directory.Delete(dir, true); } catch { }
            }
        }

        [Fact]
        public void ReadsTheWeightOnTheScalesPort()
        {
            string port = Environment.GetEnvironmentVariable("P13_SCALE");
            if (port == null) return; // run by WeightIsReadFromTheScale only
            Program.MyTarazzooComPort = port;
            Assert.Equal(12.34, Convert.ToDouble(new WelriBex.BelvaTro()._f_getVaznTarazoo("AND_FX300", 3), System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>The scale is off: Down on the weighing window's gross box (FrBFactorGet) ends the read and asks for the weight.</summary>
        [Fact]
        public void AnOffScaleLeavesTheWeighingWindowAskingForTheWeight()
        {
            string port = Environment.GetEnvironmentVariable("P13_SCALE");
            if (port == null) return; // run by WeightIsReadFromTheScale only
            Program.MyTarazzooComPort = port;
            Program.arz = Program.tool = 1;
            Menu.Utils.FrParameters._isTarazzoo = true;
            Menu.Utils.FrParameters._TarazzooModel = "AND_FX300";
            Ui.Run(() => Ui.WithForm(new Menu.Editor.Sanad.FrBFactorGet(), g =>
            {
                g._a_e_setData += (kol, sang, khales) => { };
                Invoices.InvoiceTests.Call(g, "Ctrl_Keydown", g.Controls["_o_TxTVaznKol"], new KeyEventArgs(Keys.Down));
            }));
            Assert.Single(Ui.Messages); // its MessageBox "وزن را وارد کنید", answered (Ui.Messages keeps no MessageBox text)
        }
    }
}
