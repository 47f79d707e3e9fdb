using System;
using System.Diagnostics;
using System.IO;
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
        /// or python3 there is no stand-in and nothing to check.
        /// </summary>
        [Fact]
        public void WeightIsReadFromTheScale()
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
                try { scale = Start("python3", $"\"{stub}/scale.py\" 12.34 --model AND_FX300 --link \"{dir}/COM13\""); }
                catch (System.ComponentModel.Win32Exception) { return; }
                Assert.StartsWith("/dev/", scale.StandardOutput.ReadLine());
                string here = AppDomain.CurrentDomain.BaseDirectory;
                var child = Start("mono", $"\"{Path.Combine(here, "xunit.console.exe")}\" \"{Path.Combine(here, "Telbelio.Tests.dll")}\" -noshadow -method {typeof(ScaleTests).FullName}.{nameof(ReadsTheWeightOnTheScalesPort)}", so, dir + "/COM13");
                string output = child.StandardOutput.ReadToEnd() + child.StandardError.ReadToEnd();
                Assert.True(child.WaitForExit(60000) && child.ExitCode == 0, output);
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
    }
}
