using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Telbelio.Tests
{
    /// <summary>
    /// Starts the already built SQL Server stand-in (stubs/SqlServer) on a free loopback port with a
    /// fresh data folder and the schema scripts in src/db (ProgramFixture starts one).
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        Process _proc;
        public int Port { get; private set; }
        public string DataDir { get; private set; }

        SqlServerFixture(string schemaDir)
        {
            DataDir = Path.Combine(Path.GetTempPath(), "telsql-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataDir);
            Port = FreePort();
            var psi = new ProcessStartInfo("dotnet", $"\"{ServerDll}\" {Port} \"{DataDir}\" \"{schemaDir}\"")
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true
            };
            _proc = Process.Start(psi);
            _proc.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine("[sqlserver] " + e.Data); };
            _proc.BeginErrorReadLine();
            var line = _proc.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("listening")) throw new InvalidOperationException("SQL Server stand-in did not start: " + line);
        }

        /// <summary>Starts a private instance (for a test that needs its own server or schema folder).</summary>
        public static SqlServerFixture Start(string schemaDir = null) => new SqlServerFixture(schemaDir ?? Path.Combine(RepoRoot, "src", "db"));

        /// <summary>Connection string for a database the server holds (sysAcc and tala1404 from src/db at start, or one made by CREATE DATABASE or RESTORE).</summary>
        public string ConnectionString(string database) => $"server=127.0.0.1,{Port};database={database};user id=sa;password=x";

        /// <summary>The checkout root: the nearest folder above the test assembly that holds src and stubs.</summary>
        public static string RepoRoot
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (dir != null && !(Directory.Exists(Path.Combine(dir.FullName, "src")) && Directory.Exists(Path.Combine(dir.FullName, "stubs"))))
                    dir = dir.Parent;
                return dir?.FullName ?? throw new DirectoryNotFoundException("repository root not found");
            }
        }

        static string ServerDll =>
            Directory.GetFiles(Path.Combine(RepoRoot, "stubs", "SqlServer", "bin"), "SqlServer.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).FirstOrDefault()
            ?? throw new FileNotFoundException("build stubs/SqlServer first (dotnet build stubs/SqlServer)");

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        public void Dispose()
        {
            try { if (!_proc.HasExited) _proc.Kill(); _proc.WaitForExit(5000); } catch { }
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            try { Directory.Delete(DataDir, true); } catch { }
        }
    }
}
