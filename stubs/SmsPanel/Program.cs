// A small stand-in for the SMS panel that src/PanelSMS/PanelSmsClient.cs talks to (address in
// src/db/sms/z_sms_IP.txt). It keeps every message it takes and answers the credit left.
//
// Run:  dotnet SmsPanel.dll <port> <dataDir> <startCredit> [costPerPart] [--user NAME --pass WORD]
// Listens on http://127.0.0.1:<port>/. Every message taken is kept as <dataDir>/messages/<id>.json.
//
//   POST /send          form: username, password, from, to, text
//   POST /sendPattern   form: username, password, from, to, pattern, var_<name>=<value> ...
//   GET  /credit?username=..&password=..
//   POST /pattern       form: code, text   (defines a pattern text; "%name%" marks a variable)
// Every answer is a JSON object {"status":0 or an error number, "message":..., "id"/"credit"}.
//
// Rules:
//  - username and password must be given; with --user/--pass they must match those.
//  - "to" holds one or more numbers (split on "," or ";"), each an Iranian mobile number
//    (09xxxxxxxxx, 9xxxxxxxxx, 989xxxxxxxxx or +989xxxxxxxxx); "text" (send) or "pattern"
//    (sendPattern) must not be empty. "from" may be empty (the panel's default line).
//  - A pattern send fills the pattern's text (defined with POST /pattern) with the var_ values;
//    an undefined pattern is kept as "<pattern> name=value ..." and costs as that text.
//  - Parts of a text: texts with any character beyond ASCII take 70 characters in one part and
//    67 per part when longer; plain ASCII texts take 160, and 153 per part when longer.
//  - Cost of a message = parts x recipients x costPerPart (default 1).
//  - Credit = startCredit - the cost of every message kept in <dataDir>/messages. A send whose
//    cost exceeds the credit left is refused and nothing is kept.
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Web;

namespace SmsPanelStub;

public static class Program
{
    static string _dataDir, _msgDir, _user, _pass;
    static double _startCredit, _costPerPart = 1;
    static readonly object _lock = new object();

    public static int Main(string[] args)
    {
        List<string> pos = new List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--user" && i + 1 < args.Length) _user = args[++i];
            else if (args[i] == "--pass" && i + 1 < args.Length) _pass = args[++i];
            else pos.Add(args[i]);
        }
        if (pos.Count < 3)
        {
            Console.Error.WriteLine("usage: SmsPanel <port> <dataDir> <startCredit> [costPerPart] [--user NAME --pass WORD]");
            return 2;
        }
        int port = int.Parse(pos[0]);
        _dataDir = Path.GetFullPath(pos[1]);
        _msgDir = Path.Combine(_dataDir, "messages");
        Directory.CreateDirectory(_msgDir);
        Directory.CreateDirectory(Path.Combine(_dataDir, "patterns"));
        _startCredit = double.Parse(pos[2], System.Globalization.CultureInfo.InvariantCulture);
        if (pos.Count > 3) _costPerPart = double.Parse(pos[3], System.Globalization.CultureInfo.InvariantCulture);

        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("SMS panel stand-in on http://127.0.0.1:" + port + "/, data in " + _dataDir);
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
        }
    }

    static void Handle(HttpListenerContext ctx)
    {
        JsonObject answer;
        int http = 200;
        try
        {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            string method = ctx.Request.HttpMethod;
            var form = method == "POST" ? ReadForm(ctx.Request) : HttpUtility.ParseQueryString(ctx.Request.Url.Query);
            if (method == "POST" && path == "/send") answer = Send(form, false);
            else if (method == "POST" && path == "/sendPattern") answer = Send(form, true);
            else if (method == "GET" && path == "/credit") answer = Credit(form);
            else if (method == "POST" && path == "/pattern") answer = DefinePattern(form);
            else { http = 404; answer = Error(404, "unknown request " + method + " " + path); }
        }
        catch (Exception ex)
        {
            http = 500;
            answer = Error(500, ex.Message);
        }
        byte[] body = Encoding.UTF8.GetBytes(answer.ToJsonString());
        ctx.Response.StatusCode = http;
        ctx.Response.ContentType = "application/json; charset=utf-8";
        ctx.Response.ContentLength64 = body.Length;
        ctx.Response.OutputStream.Write(body, 0, body.Length);
        ctx.Response.Close();
    }

    static System.Collections.Specialized.NameValueCollection ReadForm(HttpListenerRequest req)
    {
        using StreamReader r = new StreamReader(req.InputStream, Encoding.UTF8);
        return HttpUtility.ParseQueryString(r.ReadToEnd(), Encoding.UTF8);
    }

    static JsonObject Error(int status, string message)
    {
        return new JsonObject { ["status"] = status, ["message"] = message };
    }

    static JsonObject CheckLogin(System.Collections.Specialized.NameValueCollection f)
    {
        string u = f["username"] ?? "", p = f["password"] ?? "";
        if (u == "" || p == "") return Error(1, "username and password are required");
        if (_user != null && (u != _user || p != (_pass ?? ""))) return Error(2, "invalid username or password");
        return null;
    }

    static JsonObject Credit(System.Collections.Specialized.NameValueCollection f)
    {
        JsonObject bad = CheckLogin(f);
        if (bad != null) return bad;
        lock (_lock)
            return new JsonObject { ["status"] = 0, ["credit"] = CreditLeft(), ["message"] = "ok" };
    }

    static JsonObject DefinePattern(System.Collections.Specialized.NameValueCollection f)
    {
        string code = (f["code"] ?? "").Trim(), text = f["text"] ?? "";
        if (code == "" || text == "" || code.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            return Error(3, "pattern code and text are required");
        File.WriteAllText(Path.Combine(_dataDir, "patterns", code + ".txt"), text, new UTF8Encoding(false));
        return new JsonObject { ["status"] = 0, ["message"] = "pattern kept" };
    }

    static JsonObject Send(System.Collections.Specialized.NameValueCollection f, bool isPattern)
    {
        JsonObject bad = CheckLogin(f);
        if (bad != null) return bad;

        List<string> to = new List<string>();
        foreach (string n in (f["to"] ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        {
            if (!Regex.IsMatch(n, @"^(\+98|98|0)?9\d{9}$")) return Error(5, "invalid recipient number: " + n);
            to.Add(n);
        }
        if (to.Count == 0) return Error(5, "no recipient number");

        string text, pattern = null;
        JsonObject vars = null;
        if (isPattern)
        {
            pattern = (f["pattern"] ?? "").Trim();
            if (pattern == "") return Error(6, "pattern code is required");
            vars = new JsonObject();
            foreach (string k in f.AllKeys)
                if (k != null && k.StartsWith("var_")) vars[k.Substring(4)] = f[k];
            string file = Path.Combine(_dataDir, "patterns", pattern + ".txt");
            if (pattern.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && File.Exists(file))
            {
                text = File.ReadAllText(file, Encoding.UTF8);
                foreach (var kv in vars) text = text.Replace("%" + kv.Key + "%", (string)kv.Value);
            }
            else
            {
                StringBuilder sb = new StringBuilder(pattern);
                foreach (var kv in vars) sb.Append(' ').Append(kv.Key).Append('=').Append((string)kv.Value);
                text = sb.ToString();
            }
        }
        else
        {
            text = f["text"] ?? "";
            if (text.Trim() == "") return Error(7, "text is empty");
        }

        int parts = Parts(text);
        double cost = parts * to.Count * _costPerPart;
        lock (_lock)
        {
            double left = CreditLeft();
            if (cost > left) return Error(4, "insufficient credit: " + left + " left, " + cost + " needed");
            long id = Directory.GetFiles(_msgDir, "*.json").Length + 1;
            while (File.Exists(Path.Combine(_msgDir, id + ".json"))) id++;
            JsonObject msg = new JsonObject
            {
                ["id"] = id,
                ["time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                ["kind"] = isPattern ? "pattern" : "text",
                ["from"] = f["from"] ?? "",
                ["to"] = new JsonArray(to.Select(t => (JsonNode)t).ToArray()),
                ["text"] = text,
                ["parts"] = parts,
                ["cost"] = cost,
            };
            if (isPattern) { msg["pattern"] = pattern; msg["vars"] = vars; }
            File.WriteAllText(Path.Combine(_msgDir, id + ".json"),
                msg.ToJsonString(new JsonSerializerOptions { WriteIndented = true, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }),
                new UTF8Encoding(false));
            return new JsonObject { ["status"] = 0, ["id"] = id, ["message"] = "sent" };
        }
    }

    static int Parts(string text)
    {
        bool unicode = text.Any(c => c > 127);
        int single = unicode ? 70 : 160, multi = unicode ? 67 : 153;
        if (text.Length <= single) return 1;
        return (text.Length + multi - 1) / multi;
    }

    static double CreditLeft()
    {
        double spent = 0;
        foreach (string file in Directory.GetFiles(_msgDir, "*.json"))
            spent += JsonNode.Parse(File.ReadAllText(file))["cost"].GetValue<double>();
        return _startCredit - spent;
    }
}
