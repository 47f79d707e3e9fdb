// A small stand-in for SQL Server (TDS in front of SQLite): one client connection. Handles
// PRELOGIN, LOGIN7, SQL batches, RPC (sp_executesql, sp_prepexec, procedures by name),
// transaction-manager requests, attention and the pooling reset.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStub;

/// <summary>A parameter value with its declared type (from RPC or DECLARE).</summary>
public sealed class Param
{
    public string Name; public SqlType Type; public object Value; public bool Output;
}

public sealed class Session : IDisposable
{
    readonly Server _server;
    readonly TcpClient _client;
    readonly NetworkStream _stream;
    public readonly Executor Exec;
    readonly Dictionary<int, (string sql, string decl)> _prepared = new();
    int _nextHandle = 1;
    string _loginDb = "master";

    public Session(Server server, TcpClient client)
    {
        _server = server; _client = client; _stream = client.GetStream();
        Exec = new Executor(server);
    }

    public void Dispose() { try { Exec.Dispose(); } catch { } _client.Dispose(); }

    public void Run()
    {
        while (true)
        {
            var m = TdsIo.Read(_stream);
            switch (m.Type)
            {
                case 0x12: PreLogin(); break;
                case 0x10: Login(m.Data); break;
                case 0x01: Request(m, () => Batch(m.Data)); break;
                case 0x03: Request(m, () => Rpc(m.Data)); break;
                case 0x0E: Request(m, () => TransactionManager(m.Data)); break;
                case 0x06:
                    {
                        var w = new TokenWriter(); w.Done(0xFD, 0x20, 0, 0);
                        TdsIo.Write(_stream, 0x04, w.Ms.ToArray());
                        break;
                    }
                default: return;
            }
        }
    }

    void PreLogin()
    {
        byte[] reply = {
            0x00, 0x00, 0x1A, 0x00, 0x06, 0x01, 0x00, 0x20, 0x00, 0x01, 0x02, 0x00, 0x21, 0x00, 0x01,
            0x03, 0x00, 0x22, 0x00, 0x00, 0x04, 0x00, 0x22, 0x00, 0x01, 0xFF,
            0x10, 0x00, 0x10, 0x00, 0x00, 0x00, 0x02, 0x00, 0x00 };
        TdsIo.Write(_stream, 0x04, reply);
    }

    static string LoginString(byte[] d, int pos)
    {
        int off = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(pos));
        int len = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(pos + 2));
        if (len == 0 || off + len * 2 > d.Length) return "";
        return Encoding.Unicode.GetString(d, off, len * 2);
    }

    void Login(byte[] d)
    {
        string user = LoginString(d, 40);
        string db = LoginString(d, 68);
        var w = new TokenWriter();
        try
        {
            _loginDb = string.IsNullOrEmpty(db) ? "master" : db;
            Exec.Use(_loginDb);
        }
        catch (SqlError e)
        {
            w.Error(new SqlError(4060, $"Cannot open database \"{db}\" requested by the login. The login failed.", 11));
            w.Error(new SqlError(18456, $"Login failed for user '{user}'.", 14));
            w.Done(0xFD, 2, 0, 0);
            TdsIo.Write(_stream, 0x04, w.Ms.ToArray());
            return;
        }
        w.EnvChangeString(1, Exec.Database, "master");
        w.Error(new SqlError(5701, $"Changed database context to '{Exec.Database}'.", 0), info: true);
        w.EnvChange(7, TokenWriter.Collation, Array.Empty<byte>());
        w.EnvChangeString(2, "us_english", "");
        var ack = new TokenWriter();
        ack.U8(1); ack.U8(0x74); ack.U8(0); ack.U8(0); ack.U8(4);
        ack.BVarChar("Microsoft SQL Server"); ack.U8(16); ack.U8(0); ack.U8(0x10); ack.U8(0);
        w.U8(0xAD); w.U16((int)ack.Ms.Length); w.Bytes(ack.Ms.ToArray());
        w.EnvChangeString(4, "4096", "4096");
        w.Done(0xFD, 0, 0, 0);
        TdsIo.Write(_stream, 0x04, w.Ms.ToArray());
    }

    void Request(TdsMessage m, Action body)
    {
        if ((m.Status & 0x08) != 0)
        {
            Exec.Reset((m.Status & 0x10) == 0);
            if (!string.Equals(Exec.Database, _loginDb, StringComparison.OrdinalIgnoreCase)) Exec.Use(_loginDb);
        }
        Exec.BeginReply();
        try { body(); }
        catch (SqlError e) { Exec.Out.Error(e); Exec.Out.Done(0xFD, 2, 0, 0); }
        catch (Exception e) when (e is not IOException)
        {
            Console.Error.WriteLine(e);
            Exec.Out.Error(new SqlError(50000, e.Message, 16)); Exec.Out.Done(0xFD, 2, 0, 0);
        }
        TdsIo.Write(_stream, 0x04, Exec.Out.Ms.ToArray());
    }

    static int SkipAllHeaders(byte[] d) => d.Length >= 4 ? (int)BinaryPrimitives.ReadUInt32LittleEndian(d) : 0;

    void Batch(byte[] d)
    {
        int off = SkipAllHeaders(d);
        string sql = Encoding.Unicode.GetString(d, off, d.Length - off);
        Exec.RunBatch(sql, null, final: true);
    }

    void TransactionManager(byte[] d)
    {
        int off = SkipAllHeaders(d);
        int req = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(off));
        switch (req)
        {
            case 5: Exec.BeginTran(); break;
            case 7: Exec.CommitTran(); break;
            case 8: Exec.RollbackTran(); break;
        }
        Exec.Out.Done(0xFD, 0, 0, 0);
    }

    // ---- RPC ----

    sealed class Reader
    {
        public byte[] D; public int P;
        public byte U8() => D[P++];
        public int U16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(D.AsSpan(P)); P += 2; return v; }
        public uint U32() { uint v = BinaryPrimitives.ReadUInt32LittleEndian(D.AsSpan(P)); P += 4; return v; }
        public long I64() { long v = BinaryPrimitives.ReadInt64LittleEndian(D.AsSpan(P)); P += 8; return v; }
        public byte[] Take(int n) { var b = D.AsSpan(P, n).ToArray(); P += n; return b; }
        public string Uni(int chars) { var s = Encoding.Unicode.GetString(D, P, chars * 2); P += chars * 2; return s; }
    }

    void Rpc(byte[] d)
    {
        var r = new Reader { D = d, P = SkipAllHeaders(d) };
        while (r.P < d.Length)
        {
            int nameLen = r.U16();
            string proc; int procId = 0;
            if (nameLen == 0xFFFF) { procId = r.U16(); proc = null; }
            else proc = r.Uni(nameLen);
            r.U16(); // option flags
            var ps = new List<Param>();
            while (r.P < d.Length && r.D[r.P] != 0xFF && r.D[r.P] != 0x80)
                ps.Add(ReadParam(r));
            RunRpc(proc, procId, ps);
            if (r.P < d.Length) r.P++; // batch separator
        }
    }

    void RunRpc(string proc, int procId, List<Param> ps)
    {
        if (proc != null)
        {
            proc = proc.Trim();
            string low = proc.ToLowerInvariant();
            procId = low switch
            {
                "sp_executesql" => 10, "sp_prepexec" => 13, "sp_execute" => 12, "sp_prepare" => 11,
                "sp_unprepare" => 15, _ => 0
            };
        }
        var outParams = new List<(int ord, Param p)>();
        int status = 0;
        switch (procId)
        {
            case 10: // sp_executesql @stmt, @params, args...
                Exec.RunBatch(ps.Count > 0 ? SqlType.ToText(ps[0].Value) : "", Args(ps, 2), final: false);
                CollectOutputs(ps, 2, outParams);
                break;
            case 11: case 13: // sp_prepare / sp_prepexec @handle OUTPUT, @params, @stmt, args...
                {
                    int h = _nextHandle++;
                    string decl = SqlType.ToText(ps[1].Value), sql = SqlType.ToText(ps[2].Value);
                    _prepared[h] = (sql, decl);
                    ps[0].Value = (long)h;
                    if (procId == 13) Exec.RunBatch(sql, Args(ps, 3), final: false);
                    outParams.Add((0, ps[0]));
                    CollectOutputs(ps, 3, outParams);
                    break;
                }
            case 12: // sp_execute @handle, args...
                {
                    int h = (int)Convert.ToInt64(ps[0].Value);
                    if (!_prepared.TryGetValue(h, out var pr)) throw new SqlError(8179, "Could not find prepared statement with handle " + h + ".");
                    Exec.RunBatch(pr.sql, Args(ps, 1), final: false);
                    CollectOutputs(ps, 1, outParams);
                    break;
                }
            case 15: if (ps.Count > 0) _prepared.Remove((int)Convert.ToInt64(ps[0].Value)); break;
            default:
                status = Exec.RunProcedureRpc(proc, ps);
                for (int i = 0; i < ps.Count; i++) if (ps[i].Output) outParams.Add((i, ps[i]));
                break;
        }
        var w = Exec.Out;
        w.U8(0x79); w.I32(status);
        foreach (var (ord, p) in outParams)
            w.ReturnValue(ord, p.Name, new Column { Name = p.Name, Type = p.Type, Nullable = true }, p.Value);
        w.Done(0xFE, Exec.LastError ? 2 : 0, 0xE0, 0);
    }

    static Dictionary<string, Param> Args(List<Param> ps, int from)
    {
        var d = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
        for (int i = from; i < ps.Count; i++) d[ps[i].Name] = ps[i];
        return d;
    }

    static void CollectOutputs(List<Param> ps, int from, List<(int, Param)> outs)
    {
        for (int i = from; i < ps.Count; i++) if (ps[i].Output) outs.Add((i, ps[i]));
    }

    static Param ReadParam(Reader r)
    {
        var p = new Param();
        int nl = r.U8(); p.Name = r.Uni(nl);
        byte status = r.U8(); p.Output = (status & 1) != 0;
        byte type = r.U8();
        switch (type)
        {
            case 0x1F: p.Type = SqlType.Int; break;
            case 0x30: p.Type = new SqlType("tinyint"); p.Value = (long)r.U8(); break;
            case 0x32: p.Type = SqlType.Bit; p.Value = (long)r.U8(); break;
            case 0x34: p.Type = new SqlType("smallint"); p.Value = (long)(short)r.U16(); break;
            case 0x38: p.Type = SqlType.Int; p.Value = (long)(int)r.U32(); break;
            case 0x7F: p.Type = SqlType.BigInt; p.Value = r.I64(); break;
            case 0x3E: p.Type = SqlType.Float; p.Value = BitConverter.Int64BitsToDouble(r.I64()); break;
            case 0x3B: p.Type = new SqlType("real"); p.Value = (double)BitConverter.UInt32BitsToSingle(r.U32()); break;
            case 0x3D: p.Type = SqlType.DateTime; p.Value = DateTimeValue(r.Take(8)); break;
            case 0x3A: { p.Type = SqlType.DateTime; int days = r.U16(); int mins = r.U16(); p.Value = SqlType.ToDateText(new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins)); break; }
            case 0x3C: p.Type = new SqlType("money"); { var b = r.Take(8); long v = ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4); p.Value = (double)(v / 10000m); } break;
            case 0x7A: p.Type = new SqlType("smallmoney"); p.Value = (double)((int)r.U32() / 10000m); break;
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
                {
                    int max = r.U8(); int len = r.U8();
                    p.Type = type switch
                    {
                        0x26 => max == 8 ? SqlType.BigInt : max == 2 ? new SqlType("smallint") : max == 1 ? new SqlType("tinyint") : SqlType.Int,
                        0x68 => SqlType.Bit, 0x6D => max == 4 ? new SqlType("real") : SqlType.Float,
                        0x6F => SqlType.DateTime, 0x6E => new SqlType("money"), _ => new SqlType("uniqueidentifier")
                    };
                    if (len == 0) break;
                    var b = r.Take(len);
                    p.Value = type switch
                    {
                        0x26 => len switch { 1 => (long)b[0], 2 => (long)BitConverter.ToInt16(b), 4 => (long)BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) },
                        0x68 => (long)(b[0] != 0 ? 1 : 0),
                        0x6D => len == 4 ? (double)BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                        0x6F => len == 8 ? DateTimeValue(b) : SqlType.ToDateText(new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))),
                        0x6E => len == 8 ? (double)((((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m) : (double)(BitConverter.ToInt32(b) / 10000m),
                        _ => new Guid(b).ToString().ToUpperInvariant()
                    };
                    break;
                }
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
                {
                    r.U8(); int prec = r.U8(); int scale = r.U8(); int len = r.U8();
                    p.Type = new SqlType("numeric", 0, prec, scale);
                    if (len == 0) break;
                    var b = r.Take(len);
                    var mag = new System.Numerics.BigInteger(b.AsSpan(1), isUnsigned: true, isBigEndian: false);
                    decimal v = (decimal)mag; for (int i = 0; i < scale; i++) v /= 10;
                    if (b[0] == 0) v = -v;
                    p.Value = scale == 0 && v >= long.MinValue && v <= long.MaxValue ? (object)(long)v : (double)v;
                    break;
                }
            case 0x28: { p.Type = new SqlType("date"); int len = r.U8(); if (len > 0) { var b = r.Take(3); int days = b[0] | (b[1] << 8) | (b[2] << 16); p.Value = SqlType.ToDateText(new DateTime(1, 1, 1).AddDays(days)); } break; }
            case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = r.U8(); int len = r.U8(); p.Type = SqlType.DateTime;
                    if (len == 0) break;
                    var b = r.Take(len);
                    int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long t = 0; for (int i = tlen - 1; i >= 0; i--) t = (t << 8) | b[i];
                    for (int i = scale; i < 7; i++) t *= 10;
                    var dt = new DateTime(1, 1, 1);
                    if (type != 0x29) { int days = b[tlen] | (b[tlen + 1] << 8) | (b[tlen + 2] << 16); dt = dt.AddDays(days); }
                    else dt = new DateTime(1900, 1, 1);
                    p.Value = SqlType.ToDateText(dt.AddTicks(t));
                    break;
                }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                {
                    int max = r.U16();
                    bool isChar = type is 0xA7 or 0xAF or 0xE7 or 0xEF;
                    if (isChar) r.Take(5);
                    bool uni = type is 0xE7 or 0xEF;
                    string nm = type switch { 0xA7 => "varchar", 0xAF => "char", 0xE7 => "nvarchar", 0xEF => "nchar", 0xA5 => "varbinary", _ => "binary" };
                    p.Type = new SqlType(nm, max == 0xFFFF ? -1 : (uni ? max / 2 : max));
                    byte[] data;
                    if (max == 0xFFFF)
                    {
                        long total = r.I64();
                        if (total == -1) break;
                        var ms = new MemoryStream();
                        while (true) { int cl = (int)r.U32(); if (cl == 0) break; ms.Write(r.Take(cl)); }
                        data = ms.ToArray();
                    }
                    else
                    {
                        int len = r.U16();
                        if (len == 0xFFFF) break;
                        data = r.Take(len);
                    }
                    p.Value = !isChar ? data : uni ? Encoding.Unicode.GetString(data) : Enc1256.GetString(data);
                    break;
                }
            case 0x22: case 0x23: case 0x63:
                {
                    r.U32();
                    if (type != 0x22) r.Take(5);
                    p.Type = type == 0x22 ? new SqlType("image") : type == 0x23 ? new SqlType("text") : new SqlType("ntext");
                    uint len = r.U32();
                    if (len == 0xFFFFFFFF) break;
                    var data = r.Take((int)len);
                    p.Value = type == 0x22 ? data : type == 0x63 ? Encoding.Unicode.GetString(data) : Enc1256.GetString(data);
                    break;
                }
            default:
                throw new SqlError(8009, $"The incoming TDS RPC protocol stream is incorrect. Parameter type 0x{type:X2} is not supported here.");
        }
        return p;
    }

    static Encoding _enc1256;
    static Encoding Enc1256
    {
        get
        {
            if (_enc1256 != null) return _enc1256;
            try { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); _enc1256 = Encoding.GetEncoding(1256); }
            catch { _enc1256 = Encoding.Latin1; }
            return _enc1256;
        }
    }

    static string DateTimeValue(byte[] b)
    {
        int days = BitConverter.ToInt32(b, 0); uint ticks = BitConverter.ToUInt32(b, 4);
        return SqlType.ToDateText(new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3)));
    }
}
