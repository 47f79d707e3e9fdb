// A small stand-in for the messenger bot API that Telbelio.Classes.Db.Utils.TELEG._a_C_tELEGRAM
// posts to (https://messenger-bot.example/api/v1/user/app/...). It takes every message and file
// and keeps it; it delivers nothing.
//
// Run:  dotnet MessengerBot.dll <port> <dataDir> [hostName ...]
// Listens with HTTPS on 127.0.0.1:<port>; prints one line when listening. Each message taken is
// kept as <dataDir>/messages/<n>.json (time, path, token, to, message, sender, mime, fileLength)
// and its file, when one came, as <dataDir>/messages/<n>.file (the bytes as decoded; for the
// mime type "message" the file field is text and kept as UTF-8).
//
//   POST /api/v1/user/app/message  header token; JSON {to, message, sender}
//   POST /api/v1/user/app/upload   header token; JSON {to, message, file, file_mime_type, sender}
//                                  (file: base64 of the file, or text when file_mime_type is "message")
// Success: 200 {"error":null,"token":<the token>,"id":<n>}.
// Refusals: {"error_code":..,"message":..} with
//   300 (401) no token in the header (missing or empty);
//   100 (400) the body is not a JSON object, "to" is not a mobile number (09xxxxxxxxx, 9xxxxxxxxx,
//       989xxxxxxxxx, +989xxxxxxxxx), "message" is missing or empty, or on upload the file is
//       missing, empty or not base64, or its mime type is missing; (405) a method other than POST;
//   500 (404/400) a path the API does not have, or a field the path does not define.
//
// TLS: as stubs/SmtpSink does, on first start it makes a test certificate authority
// (<dataDir>/ca.crt, PEM) and a server certificate for the host names given (default
// "localhost"), kept in <dataDir>/server.pfx and reused afterwards. The client must trust ca.crt
// (Mono: cert-sync --user <dataDir>/ca.crt) and reach the host the code names: on a test machine
// map messenger-bot.example to 127.0.0.1 and start the bot on port 443 with that host name.
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace MessengerBotStub;

public static class Program
{
    const string Api = "/api/v1/user/app/";
    static string _msgDir;
    static X509Certificate2 _cert;
    static readonly object _lock = new object();
    static readonly JsonSerializerOptions _json = new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    public static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: MessengerBot <port> <dataDir> [hostName ...]");
            return 2;
        }
        int port = int.Parse(args[0]);
        string dataDir = Path.GetFullPath(args[1]);
        string[] names = args.Length > 2 ? args.Skip(2).ToArray() : new[] { "localhost" };
        _msgDir = Path.Combine(dataDir, "messages");
        Directory.CreateDirectory(_msgDir);
        _cert = SmtpSinkStub.TestCertificate.LoadOrMake(dataDir, names, "MessengerBot test CA");

        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("messenger bot on https://127.0.0.1:" + port + " as " + string.Join(",", names) + ", data in " + dataDir);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            Task.Run(() =>
            {
                try
                {
                    using (client)
                    using (SslStream ssl = new SslStream(client.GetStream(), false))
                    {
                        ssl.AuthenticateAsServer(new SslServerAuthenticationOptions
                        {
                            ServerCertificate = _cert,
                            EnabledSslProtocols = SslProtocols.Tls12 | SslProtocols.Tls13,
                        });
                        Exchange(ssl);
                    }
                }
                catch (Exception ex) { Console.Error.WriteLine("connection ended: " + ex.Message); }
            });
        }
    }

    // One HTTP/1.1 request and its answer; the connection is closed after it.
    static void Exchange(Stream s)
    {
        string head = ReadHead(s);
        if (head == null) return;
        string[] lines = head.Split("\r\n");
        string[] start = lines[0].Split(' ');
        if (start.Length < 3) { Answer(s, 400, Error(100, "bad request line")); return; }
        Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (string l in lines.Skip(1))
        {
            int c = l.IndexOf(':');
            if (c > 0) headers[l.Substring(0, c).Trim()] = l.Substring(c + 1).Trim();
        }
        if (headers.TryGetValue("Expect", out string expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
            Write(s, "HTTP/1.1 100 Continue\r\n\r\n");
        byte[] body = ReadBody(s, headers);
        string path = start[1].Split('?')[0];
        var (status, answer) = Handle(start[0], path, headers.GetValueOrDefault("token"), body);
        Answer(s, status, answer);
    }

    static (int, object) Handle(string method, string path, string token, byte[] body)
    {
        bool upload = path == Api + "upload";
        if (!upload && path != Api + "message") return (404, Error(500, "no such path: " + path));
        if (method != "POST") return (405, Error(100, "use POST"));
        if (string.IsNullOrWhiteSpace(token)) return (401, Error(300, "token is not in header"));
        JsonObject o;
        try { o = JsonNode.Parse(body) as JsonObject; }
        catch (JsonException) { o = null; }
        if (o == null) return (400, Error(100, "the body is not a JSON object"));
        string[] fields = upload ? new[] { "to", "message", "file", "file_mime_type", "sender" } : new[] { "to", "message", "sender" };
        string unknown = o.Select(p => p.Key).FirstOrDefault(k => !fields.Contains(k));
        if (unknown != null) return (400, Error(500, "field not defined here: " + unknown));

        string to = Text(o, "to"), message = Text(o, "message"), sender = Text(o, "sender"), mime = Text(o, "file_mime_type");
        if (to == null || !Regex.IsMatch(to, @"^(\+98|98|0)?9\d{9}$")) return (400, Error(100, "to is not a mobile number"));
        if (string.IsNullOrEmpty(message)) return (400, Error(100, "message is empty"));
        byte[] file = null;
        if (upload)
        {
            string f = Text(o, "file");
            if (string.IsNullOrEmpty(f)) return (400, Error(100, "file is empty"));
            if (string.IsNullOrEmpty(mime)) return (400, Error(100, "file_mime_type is empty"));
            if (mime == "message") file = Encoding.UTF8.GetBytes(f);
            else
            {
                try { file = Convert.FromBase64String(f); }
                catch (FormatException) { return (400, Error(100, "file is not base64")); }
            }
        }
        long id = Keep(path, token, to, message, sender, mime, file);
        return (200, new Dictionary<string, object> { ["error"] = null, ["token"] = token, ["id"] = id });
    }

    static string Text(JsonObject o, string name) =>
        o[name] is JsonValue v && v.TryGetValue(out string t) ? t : null;

    static object Error(int code, string message) => new { error_code = code, message };

    static long Keep(string path, string token, string to, string message, string sender, string mime, byte[] file)
    {
        lock (_lock)
        {
            long id = Directory.GetFiles(_msgDir, "*.json").Length + 1;
            while (File.Exists(Path.Combine(_msgDir, id + ".json"))) id++;
            if (file != null) File.WriteAllBytes(Path.Combine(_msgDir, id + ".file"), file);
            File.WriteAllText(Path.Combine(_msgDir, id + ".json"), JsonSerializer.Serialize(new
            {
                id, time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), path, token, to, message, sender, mime,
                fileLength = file?.Length
            }, _json));
            return id;
        }
    }

    static string ReadHead(Stream s)
    {
        List<byte> b = new List<byte>();
        while (b.Count < 4 || b[^1] != '\n' || b[^2] != '\r' || b[^3] != '\n' || b[^4] != '\r')
        {
            int c = s.ReadByte();
            if (c < 0 || b.Count > 65536) return null;
            b.Add((byte)c);
        }
        return Encoding.Latin1.GetString(b.ToArray(), 0, b.Count - 4);
    }

    static byte[] ReadBody(Stream s, Dictionary<string, string> headers)
    {
        MemoryStream body = new MemoryStream();
        if (headers.TryGetValue("Transfer-Encoding", out string te) && te.Contains("chunked", StringComparison.OrdinalIgnoreCase))
        {
            while (true)
            {
                int n = Convert.ToInt32(ReadLine(s).Split(';')[0].Trim(), 16);
                if (n == 0) { while (ReadLine(s).Length > 0) { } break; }
                Copy(s, body, n);
                ReadLine(s);
            }
        }
        else if (headers.TryGetValue("Content-Length", out string cl))
            Copy(s, body, long.Parse(cl));
        return body.ToArray();
    }

    static string ReadLine(Stream s)
    {
        StringBuilder b = new StringBuilder();
        int c;
        while ((c = s.ReadByte()) >= 0 && c != '\n') if (c != '\r') b.Append((char)c);
        if (c < 0) throw new EndOfStreamException();
        return b.ToString();
    }

    static void Copy(Stream s, Stream to, long n)
    {
        byte[] buf = new byte[65536];
        while (n > 0)
        {
            int r = s.Read(buf, 0, (int)Math.Min(buf.Length, n));
            if (r <= 0) throw new EndOfStreamException();
            to.Write(buf, 0, r);
            n -= r;
        }
    }

    static void Answer(Stream s, int status, object answer)
    {
        byte[] body = JsonSerializer.SerializeToUtf8Bytes(answer, _json);
        string reason = status switch { 200 => "OK", 401 => "Unauthorized", 404 => "Not Found", 405 => "Method Not Allowed", _ => "Bad Request" };
        Write(s, "HTTP/1.1 " + status + " " + reason + "\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: " +
            body.Length + "\r\nConnection: close\r\n\r\n");
        s.Write(body);
        s.Flush();
    }

    static void Write(Stream s, string text)
    {
        s.Write(Encoding.ASCII.GetBytes(text));
        s.Flush();
    }
}
