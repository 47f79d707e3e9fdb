using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Telbelio.Tests.Utilities
{
    /// <summary>Starts a built stand-in of stubs/ (dotnet stubs/X/bin/.../X.dll port dataDir ...) on a free port.</summary>
    sealed class StandIn : IDisposable
    {
        readonly Process _proc;
        public int Port { get; }
        public string Dir { get; } = Path.Combine(Path.GetTempPath(), "p13-" + Guid.NewGuid().ToString("N"));
        public string Url => "http://127.0.0.1:" + Port + "/";

        public StandIn(string name, params string[] more) : this(0, name, more) { }

        /// <summary>On the given port (0: a free one).</summary>
        public StandIn(int port, string name, params string[] more)
        {
            var l = new TcpListener(IPAddress.Loopback, port);
            l.Start(); Port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            string dll = Directory.GetFiles(Path.Combine(SqlServerFixture.RepoRoot, "stubs", name, "bin"), name + ".dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            var psi = new ProcessStartInfo("dotnet", $"\"{dll}\" {Port} \"{Dir}\" " + string.Join(" ", more))
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            _proc = Process.Start(psi);
            if (_proc.StandardOutput.ReadLine() == null) throw new InvalidOperationException(name + " did not start: " + _proc.StandardError.ReadToEnd());
        }

        public string Post(string path, string form)
        {
            using (var w = new WebClient())
            {
                w.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                w.Encoding = System.Text.Encoding.UTF8;
                return w.UploadString(Url + path, form);
            }
        }

        public void Dispose()
        {
            try { if (!_proc.HasExited) _proc.Kill(); _proc.WaitForExit(5000); } catch { }
            try { Directory.Delete(Dir, true); } catch { }
        }
    }
}
