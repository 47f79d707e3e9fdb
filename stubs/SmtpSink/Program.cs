// A small stand-in for the mail server that WelriBex.BelvaTro._a_G_SendEmail sends through
// (SmtpClient with EnableSsl, so the client asks for STARTTLS and then logs in). It takes every
// mail and keeps it; it delivers nothing.
//
// Run:  dotnet SmtpSink.dll <port> <dataDir> [hostName ...]
// Listens on 127.0.0.1:<port>. Each mail is kept as <dataDir>/mail/<n>.eml (the message as sent)
// and <dataDir>/mail/<n>.json (time, login user, MAIL FROM, RCPT TO).
//
// TLS: on first start it makes a certificate authority (<dataDir>/ca.crt, PEM) and a server
// certificate for the host names given (default "localhost"), kept in <dataDir>/server.pfx and
// reused afterwards (delete both files to make new ones). The client checks the server
// certificate, so the machine running the program must trust ca.crt; for Mono:
//     cert-sync --user <dataDir>/ca.crt          (this user only; without --user: machine-wide)
// The program names its mail host and port in the code (smtp.gmail.com, 587). To reach the sink
// without changing the program, on a test machine: map that host name to 127.0.0.1 in /etc/hosts,
// start the sink on port 587 (needs root or CAP_NET_BIND_SERVICE) with that host name, and trust
// ca.crt as above.
//
// Mono's SmtpClient speaks TLS 1.0 only, which OpenSSL 3 refuses by default; the sink writes
// <dataDir>/openssl.cnf allowing it and points its own process at it (OPENSSL_CONF) at start.
//
// Protocol kept: EHLO/HELO, STARTTLS, AUTH PLAIN and AUTH LOGIN (any password is taken; the user
// is kept), MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT. AUTH before STARTTLS, MAIL before login,
// DATA without recipients and malformed addresses are refused with the usual SMTP codes.
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace SmtpSinkStub;

public static class Program
{
    static string _mailDir;
    static X509Certificate2 _cert;
    static string _host;
    static readonly object _lock = new object();

    public static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: SmtpSink <port> <dataDir> [hostName ...]");
            return 2;
        }
        int port = int.Parse(args[0]);
        string dataDir = Path.GetFullPath(args[1]);
        string[] names = args.Length > 2 ? args.Skip(2).ToArray() : new[] { "localhost" };
        _host = names[0];
        _mailDir = Path.Combine(dataDir, "mail");
        Directory.CreateDirectory(_mailDir);
        AllowTls10(dataDir);
        _cert = TestCertificate.LoadOrMake(dataDir, names, "SmtpSink test CA");

        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SMTP sink on 127.0.0.1:" + port + " as " + string.Join(",", names) + ", data in " + dataDir);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            Task.Run(() =>
            {
                try { using (client) Session(client.GetStream()); }
                catch (Exception ex) { Console.Error.WriteLine("session ended: " + ex); }
            });
        }
    }

    // Mono's SmtpClient offers TLS 1.0 only (it asks for SslProtocols.Default), so TLS 1.0 is
    // taken too.
    static SslServerAuthenticationOptions TlsOptions()
    {
#pragma warning disable SYSLIB0039
        return new SslServerAuthenticationOptions
        {
            ServerCertificate = _cert,
            EnabledSslProtocols = SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12 | SslProtocols.Tls13,
        };
#pragma warning restore SYSLIB0039
    }

    [DllImport("libc", SetLastError = true)]
    static extern int setenv(string name, string value, int overwrite);

    // OpenSSL 3 (under .NET on Linux) refuses TLS 1.0 at its default security level; this process
    // gets its own OpenSSL settings that allow it, set before the first use of OpenSSL.
    static void AllowTls10(string dataDir)
    {
        string conf = Path.Combine(dataDir, "openssl.cnf");
        File.WriteAllText(conf,
            "openssl_conf = openssl_init\n[openssl_init]\nssl_conf = ssl_sect\n[ssl_sect]\n" +
            "system_default = system_default_sect\n[system_default_sect]\n" +
            "MinProtocol = TLSv1\nCipherString = DEFAULT:@SECLEVEL=0\n");
        setenv("OPENSSL_CONF", conf, 1);
    }

    static void Session(Stream net)
    {
        Stream stream = net;
        StreamReader reader = new StreamReader(stream, Encoding.Latin1);
        StreamWriter writer = new StreamWriter(stream, Encoding.Latin1) { NewLine = "\r\n", AutoFlush = true };
        bool tls = false, greeted = false;
        string user = null, from = null;
        List<string> to = new List<string>();

        writer.WriteLine("220 " + _host + " ESMTP sink ready");
        while (true)
        {
            string line = reader.ReadLine();
            if (line == null) return;
            string verb = line.Split(' ')[0].ToUpperInvariant();
            string rest = line.Length > verb.Length ? line.Substring(verb.Length).Trim() : "";
            switch (verb)
            {
                case "EHLO":
                    greeted = true;
                    writer.WriteLine("250-" + _host + " hello " + rest);
                    writer.WriteLine("250-8BITMIME");
                    if (!tls) writer.WriteLine("250-STARTTLS");
                    else writer.WriteLine("250-AUTH PLAIN LOGIN");
                    writer.WriteLine("250 SIZE 52428800");
                    break;
                case "HELO":
                    greeted = true;
                    writer.WriteLine("250 " + _host);
                    break;
                case "STARTTLS":
                    if (tls) { writer.WriteLine("503 already in TLS"); break; }
                    writer.WriteLine("220 ready to start TLS");
                    SslStream ssl = new SslStream(net, false);
                    ssl.AuthenticateAsServer(TlsOptions());
                    stream = ssl;
                    reader = new StreamReader(stream, Encoding.Latin1);
                    writer = new StreamWriter(stream, Encoding.Latin1) { NewLine = "\r\n", AutoFlush = true };
                    tls = true; greeted = false; user = null; from = null; to.Clear();
                    break;
                case "AUTH":
                    if (!tls) { writer.WriteLine("530 must issue a STARTTLS command first"); break; }
                    if (user != null) { writer.WriteLine("503 already authenticated"); break; }
                    user = Login(rest, reader, writer);
                    writer.WriteLine(user != null ? "235 authentication successful" : "501 malformed authentication");
                    break;
                case "MAIL":
                    if (!greeted) { writer.WriteLine("503 send EHLO first"); break; }
                    if (!tls) { writer.WriteLine("530 must issue a STARTTLS command first"); break; }
                    if (user == null) { writer.WriteLine("530 authentication required"); break; }
                    from = Address(rest, "FROM:");
                    if (from == null) { writer.WriteLine("501 bad sender address"); break; }
                    to.Clear();
                    writer.WriteLine("250 sender ok");
                    break;
                case "RCPT":
                    if (from == null) { writer.WriteLine("503 need MAIL first"); break; }
                    string rcpt = Address(rest, "TO:");
                    if (string.IsNullOrEmpty(rcpt)) { writer.WriteLine("501 bad recipient address"); break; }
                    to.Add(rcpt);
                    writer.WriteLine("250 recipient ok");
                    break;
                case "DATA":
                    if (to.Count == 0) { writer.WriteLine("503 need RCPT first"); break; }
                    writer.WriteLine("354 end data with <CR><LF>.<CR><LF>");
                    StringBuilder data = new StringBuilder();
                    string d;
                    while ((d = reader.ReadLine()) != null && d != ".")
                        data.Append(d.StartsWith("..") ? d.Substring(1) : d).Append("\r\n");
                    if (d == null) return;
                    long id = Keep(user, from, to, data.ToString());
                    writer.WriteLine("250 ok queued as " + id);
                    from = null; to.Clear();
                    break;
                case "RSET":
                    from = null; to.Clear();
                    writer.WriteLine("250 ok");
                    break;
                case "NOOP":
                    writer.WriteLine("250 ok");
                    break;
                case "QUIT":
                    writer.WriteLine("221 bye");
                    return;
                default:
                    writer.WriteLine("502 command not implemented");
                    break;
            }
        }
    }

    static string Login(string rest, StreamReader reader, StreamWriter writer)
    {
        string[] p = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            if (p.Length > 0 && p[0].Equals("PLAIN", StringComparison.OrdinalIgnoreCase))
            {
                string b64 = p.Length > 1 ? p[1] : null;
                if (b64 == null) { writer.WriteLine("334 "); b64 = reader.ReadLine(); }
                string[] f = Encoding.UTF8.GetString(Convert.FromBase64String(b64)).Split('\0');
                return f.Length == 3 && f[1] != "" ? f[1] : null;
            }
            if (p.Length > 0 && p[0].Equals("LOGIN", StringComparison.OrdinalIgnoreCase))
            {
                string u64 = p.Length > 1 ? p[1] : null;
                if (u64 == null) { writer.WriteLine("334 " + Convert.ToBase64String(Encoding.ASCII.GetBytes("Username:"))); u64 = reader.ReadLine(); }
                writer.WriteLine("334 " + Convert.ToBase64String(Encoding.ASCII.GetBytes("Password:")));
                reader.ReadLine();
                string u = Encoding.UTF8.GetString(Convert.FromBase64String(u64));
                return u != "" ? u : null;
            }
        }
        catch (FormatException) { }
        return null;
    }

    static string Address(string rest, string prefix)
    {
        if (!rest.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) return null;
        Match m = Regex.Match(rest.Substring(prefix.Length).Trim(), @"^<([^<>\s]*)>");
        if (!m.Success) return null;
        string a = m.Groups[1].Value;
        if (a != "" && !Regex.IsMatch(a, @"^[^@\s]+@[^@\s]+$")) return null;
        return a;
    }

    static long Keep(string user, string from, List<string> to, string message)
    {
        lock (_lock)
        {
            long id = Directory.GetFiles(_mailDir, "*.eml").Length + 1;
            while (File.Exists(Path.Combine(_mailDir, id + ".eml"))) id++;
            File.WriteAllText(Path.Combine(_mailDir, id + ".eml"), message, Encoding.Latin1);
            string env = JsonSerializer.Serialize(new
            {
                id, time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), user, from, to
            }, new JsonSerializerOptions { WriteIndented = true });
            File.WriteAllText(Path.Combine(_mailDir, id + ".json"), env);
            return id;
        }
    }
}
