// A small stand-in for the online price service the program reads through
// _a_C_Ghimat_db._a_G_GetNerkhOnline (address in src/db/ServerNerkh.txt). It serves the prices it
// holds; they are set through it and kept in <dataDir>/prices.json. It holds no price of its own.
//
// Run:  dotnet PriceService.dll <port> <dataDir>
// Listens on http://127.0.0.1:<port>/.
//
//   GET  /prices   a JSON array of strings, one slot per price, as the program reads it:
//                  0 gold mesghal 17, 1 gold gram 18, 2 Emami coin, 3 Azadi coin, 4 half coin,
//                  5 quarter coin, 6 one-gram coin, 7 ounce, 9 gold gram 20 (833), 11 dollar;
//                  slots 8, 10, 12, 13 ... are served as set. The array has at least 14 slots
//                  (the program reads up to slot 13); a slot never set is "".
//   POST /set      form fields, each a slot number (0-19) or one of the names below, with the price
//                  as it should be shown (digits, thousands separators "," and one "." allowed);
//                  an empty value clears the slot. Answers the array now held.
//                  Names: mesghal17=0 gram18=1 emami=2 azadi=3 nim=4 rob=5 gerami=6 ounce=7
//                  gram20=9 dollar=11
// A field that is not a slot, or a value that is not a price, refuses the whole request (400) and
// changes nothing.
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Web;

namespace PriceServiceStub;

public static class Program
{
    const int MinSlots = 14, MaxSlots = 20;
    static readonly Dictionary<string, int> Names = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
    {
        ["mesghal17"] = 0, ["gram18"] = 1, ["emami"] = 2, ["azadi"] = 3, ["nim"] = 4, ["rob"] = 5,
        ["gerami"] = 6, ["ounce"] = 7, ["gram20"] = 9, ["dollar"] = 11,
    };
    static string _file;
    static readonly object _lock = new object();

    public static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: PriceService <port> <dataDir>");
            return 2;
        }
        int port = int.Parse(args[0]);
        string dataDir = Path.GetFullPath(args[1]);
        Directory.CreateDirectory(dataDir);
        _file = Path.Combine(dataDir, "prices.json");

        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("price service stand-in on http://127.0.0.1:" + port + "/prices, data in " + dataDir);
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
        }
    }

    static void Handle(HttpListenerContext ctx)
    {
        int http = 200;
        string body;
        try
        {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            string method = ctx.Request.HttpMethod;
            lock (_lock)
            {
                if (method == "GET" && path == "/prices")
                    body = JsonSerializer.Serialize(Load());
                else if (method == "POST" && path == "/set")
                {
                    string error = Set(ctx.Request, out string[] held);
                    if (error != null) { http = 400; body = JsonSerializer.Serialize(new { error }); }
                    else body = JsonSerializer.Serialize(held);
                }
                else { http = 404; body = JsonSerializer.Serialize(new { error = "unknown request " + method + " " + path }); }
            }
        }
        catch (Exception ex)
        {
            http = 500;
            body = JsonSerializer.Serialize(new { error = ex.Message });
        }
        byte[] bytes = Encoding.UTF8.GetBytes(body);
        ctx.Response.StatusCode = http;
        ctx.Response.ContentType = "application/json; charset=utf-8";
        ctx.Response.ContentLength64 = bytes.Length;
        ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        ctx.Response.Close();
    }

    static string[] Load()
    {
        string[] held = File.Exists(_file) ? JsonSerializer.Deserialize<string[]>(File.ReadAllText(_file)) : new string[0];
        if (held.Length < MinSlots) Array.Resize(ref held, MinSlots);
        for (int i = 0; i < held.Length; i++) held[i] ??= "";
        return held;
    }

    static string Set(HttpListenerRequest req, out string[] held)
    {
        held = null;
        string raw;
        using (StreamReader r = new StreamReader(req.InputStream, Encoding.UTF8)) raw = r.ReadToEnd();
        var form = HttpUtility.ParseQueryString(raw, Encoding.UTF8);
        if (form.Count == 0) return "no price given";
        string[] prices = Load();
        foreach (string key in form.AllKeys)
        {
            if (key == null) return "a field without a name";
            int slot;
            if (!Names.TryGetValue(key, out slot) && !(int.TryParse(key, out slot) && slot >= 0 && slot < MaxSlots))
                return "unknown slot: " + key;
            string value = (form[key] ?? "").Trim();
            if (value != "" && !Regex.IsMatch(value, @"^\d{1,3}(,?\d{3})*(\.\d+)?$"))
                return "not a price: " + key + "=" + value;
            if (slot >= prices.Length) Array.Resize(ref prices, slot + 1);
            prices[slot] = value;
        }
        for (int i = 0; i < prices.Length; i++) prices[i] ??= "";
        File.WriteAllText(_file, JsonSerializer.Serialize(prices));
        held = prices;
        return null;
    }
}
