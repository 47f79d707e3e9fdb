// A small stand-in for SQL Server (TDS in front of SQLite): TDS packet framing and the tokens
// of a server reply (COLMETADATA, ROW, DONE, ERROR, ENVCHANGE, RETURNSTATUS, RETURNVALUE).
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

namespace SqlServerStub;

public sealed class TdsMessage
{
    public byte Type;
    public byte Status;   // status of the first packet
    public byte[] Data;
}

public static class TdsIo
{
    public static TdsMessage Read(Stream s)
    {
        var hdr = new byte[8];
        var body = new MemoryStream();
        byte type = 0, firstStatus = 0; bool first = true;
        while (true)
        {
            ReadExact(s, hdr, 8);
            int len = (hdr[2] << 8) | hdr[3];
            if (first) { type = hdr[0]; firstStatus = hdr[1]; first = false; }
            var buf = new byte[len - 8];
            ReadExact(s, buf, buf.Length);
            body.Write(buf);
            if ((hdr[1] & 1) != 0) break;
        }
        return new TdsMessage { Type = type, Status = firstStatus, Data = body.ToArray() };
    }

    static void ReadExact(Stream s, byte[] b, int n)
    {
        int off = 0;
        while (off < n)
        {
            int r = s.Read(b, off, n - off);
            if (r <= 0) throw new EndOfStreamException();
            off += r;
        }
    }

    public static void Write(Stream s, byte type, byte[] data, int packetSize = 4096)
    {
        int max = packetSize - 8; int off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            var pkt = new byte[n + 8];
            pkt[0] = type; pkt[1] = (byte)(last ? 1 : 0);
            pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
            pkt[6] = id++;
            Buffer.BlockCopy(data, off, pkt, 8, n);
            s.Write(pkt, 0, pkt.Length);
            off += n;
        } while (off < data.Length);
        s.Flush();
    }
}

/// <summary>A result column: name, type, nullability and (for browse mode) its base table.</summary>
public sealed class Column
{
    public string Name;
    public SqlType Type;
    public bool Nullable = true;
    public string BaseTable, BaseColumn;
    public bool IsKey, IsIdentity;
}

public sealed class TokenWriter
{
    public readonly MemoryStream Ms = new();
    public static readonly byte[] Collation = { 0x01, 0x04, 0xD0, 0x00, 0x00 }; // Arabic_CI_AS, code page 1256

    public void U8(byte b) => Ms.WriteByte(b);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); Ms.Write(b); }
    public void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); Ms.Write(b); }
    public void I32(int v) => U32((uint)v);
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); Ms.Write(b); }
    public void Bytes(byte[] b) => Ms.Write(b, 0, b.Length);
    public void BVarChar(string s) { s ??= ""; if (s.Length > 255) s = s.Substring(0, 255); U8((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void Done(byte token, int status, int curcmd, long count)
    {
        U8(token); U16(status); U16(curcmd); I64(count);
    }

    public void Error(SqlError e, bool info = false)
    {
        var body = new TokenWriter();
        body.I32(e.Number); body.U8(e.State); body.U8(info ? (byte)0 : e.Class);
        body.UsVarChar(e.Message); body.BVarChar("TELSQL"); body.BVarChar(""); body.I32(1);
        U8(info ? (byte)0xAB : (byte)0xAA); U16((int)body.Ms.Length); Bytes(body.Ms.ToArray());
    }

    public void EnvChange(byte type, byte[] newVal, byte[] oldVal)
    {
        U8(0xE3); U16(1 + 1 + newVal.Length + 1 + oldVal.Length);
        U8(type); U8((byte)newVal.Length); Bytes(newVal); U8((byte)oldVal.Length); Bytes(oldVal);
    }

    public void EnvChangeString(byte type, string nv, string ov)
    {
        var a = Encoding.Unicode.GetBytes(nv); var b = Encoding.Unicode.GetBytes(ov);
        U8(0xE3); U16(1 + 1 + a.Length + 1 + b.Length);
        U8(type); U8((byte)nv.Length); Bytes(a); U8((byte)ov.Length); Bytes(b);
    }

    // ---- type info and values ----

    public void TypeInfo(Column c)
    {
        var t = c.Type;
        bool nn = !c.Nullable;
        switch (t.Name)
        {
            case "int": if (nn) U8(0x38); else { U8(0x26); U8(4); } break;
            case "bigint": if (nn) U8(0x7F); else { U8(0x26); U8(8); } break;
            case "smallint": if (nn) U8(0x34); else { U8(0x26); U8(2); } break;
            case "tinyint": if (nn) U8(0x30); else { U8(0x26); U8(1); } break;
            case "bit": if (nn) U8(0x32); else { U8(0x68); U8(1); } break;
            case "float": if (nn) U8(0x3E); else { U8(0x6D); U8(8); } break;
            case "real": if (nn) U8(0x3B); else { U8(0x6D); U8(4); } break;
            case "numeric": U8(0x6C); U8(17); U8((byte)Math.Clamp(t.Precision, 1, 38)); U8((byte)Math.Clamp(t.Scale, 0, 38)); break;
            case "datetime": case "smalldatetime": case "date": case "datetime2": case "time": case "datetimeoffset":
                if (nn) U8(0x3D); else { U8(0x6F); U8(8); } break;
            case "nchar": case "char":
                U8(0xEF); U16(Math.Clamp(t.Length, 1, 4000) * 2); Bytes(Collation); break;
            case "varbinary": case "binary": case "image": case "timestamp": case "rowversion":
                U8(0xA5); U16(0xFFFF); break;
            default:
                if (t.Length < 0 || t.Length > 4000 || t.Name is "text" or "ntext" or "xml") { U8(0xE7); U16(0xFFFF); Bytes(Collation); }
                else { U8(0xE7); U16(Math.Max(t.Length, 1) * 2); Bytes(Collation); }
                break;
        }
    }

    static bool IsPlp(SqlType t) => t.IsBinary || (t.IsString && !t.IsFixedString && (t.Length < 0 || t.Length > 4000 || t.Name is "text" or "ntext" or "xml"));

    public void Value(Column c, object v)
    {
        var t = c.Type; bool nn = !c.Nullable;
        if (v is DBNull) v = null;
        if (IsPlp(t))
        {
            if (v == null) { I64(-1); return; }
            byte[] data = t.IsBinary ? (v as byte[] ?? Encoding.Unicode.GetBytes(SqlType.ToText(v))) : Encoding.Unicode.GetBytes(SqlType.ToText(v));
            I64(data.Length);
            if (data.Length > 0) { I32(data.Length); Bytes(data); }
            I32(0);
            return;
        }
        if (t.IsString)
        {
            if (v == null) { U16(0xFFFF); return; }
            string s = SqlType.ToText(v);
            if (t.IsFixedString) { int n = Math.Clamp(t.Length, 1, 4000); s = s.Length > n ? s.Substring(0, n) : s.PadRight(n); }
            else if (s.Length > 4000) s = s.Substring(0, 4000);
            var b = Encoding.Unicode.GetBytes(s); U16(b.Length); Bytes(b); return;
        }
        if (v == null)
        {
            if (nn) v = t.IsDate ? "1900-01-01" : 0L; // cannot be sent as NULL in fixed form
            else { U8(0); return; }
        }
        switch (t.Name)
        {
            case "int": if (!nn) U8(4); I32((int)ClampL(ToLong(v), int.MinValue, int.MaxValue)); break;
            case "bigint": if (!nn) U8(8); I64(ToLong(v)); break;
            case "smallint": if (!nn) U8(2); U16((ushort)(short)ClampL(ToLong(v), short.MinValue, short.MaxValue)); break;
            case "tinyint": if (!nn) U8(1); U8((byte)ClampL(ToLong(v), 0, 255)); break;
            case "bit": if (!nn) U8(1); U8(SqlType.Bit.Coerce(v) is long l && l != 0 ? (byte)1 : (byte)0); break;
            case "float": if (!nn) U8(8); I64(BitConverter.DoubleToInt64Bits(ToDouble(v))); break;
            case "real": if (!nn) U8(4); U32(BitConverter.SingleToUInt32Bits((float)ToDouble(v))); break;
            case "numeric":
                {
                    decimal d = Math.Round(SqlType.ToDecimal(v), Math.Min(t.Scale, 28), MidpointRounding.AwayFromZero);
                    var bi = new BigInteger(Math.Abs(d) * Pow10(t.Scale));
                    U8(17); U8(d < 0 ? (byte)0 : (byte)1);
                    var mag = new byte[16]; var bb = bi.ToByteArray(isUnsigned: true, isBigEndian: false);
                    Buffer.BlockCopy(bb, 0, mag, 0, Math.Min(16, bb.Length)); Bytes(mag);
                    break;
                }
            default: // dates
                {
                    var dt = SqlType.ToDate(v);
                    var baseD = new DateTime(1900, 1, 1);
                    int days = (int)(dt.Date - baseD).TotalDays;
                    uint ticks = (uint)Math.Round((dt - dt.Date).TotalMilliseconds * 0.3);
                    if (!nn) U8(8); I32(days); U32(ticks);
                    break;
                }
        }
    }

    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
    static long ClampL(long v, long lo, long hi) => Math.Min(hi, Math.Max(lo, v));
    static long ToLong(object v) => v switch { long l => l, double d => (long)Math.Truncate(d), string s => (long)decimal.Truncate(SqlType.ToDecimal(s)), _ => Convert.ToInt64(v) };
    static double ToDouble(object v) => v switch { long l => l, double d => d, string s => (double)SqlType.ToDecimal(s), _ => Convert.ToDouble(v) };

    public void ColMetadata(IList<Column> cols)
    {
        U8(0x81); U16(cols.Count);
        foreach (var c in cols)
        {
            U32(0);
            int flags = (c.Nullable ? 0x01 : 0) | 0x08 | (c.IsIdentity ? 0x10 : 0);
            U16(flags);
            TypeInfo(c);
            BVarChar(c.Name);
        }
    }

    public void Row(IList<Column> cols, object[] row)
    {
        U8(0xD1);
        for (int i = 0; i < cols.Count; i++) Value(cols[i], row[i]);
    }

    /// <summary>TABNAME and COLINFO tokens for browse mode (SqlCommandBuilder).</summary>
    public void BrowseInfo(IList<Column> cols)
    {
        var tables = cols.Where(c => c.BaseTable != null).Select(c => c.BaseTable).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        var tn = new TokenWriter();
        foreach (var t in tables) { tn.U8(2); tn.UsVarChar("dbo"); tn.UsVarChar(t); }
        U8(0xA4); U16((int)tn.Ms.Length); Bytes(tn.Ms.ToArray());
        var ci = new TokenWriter();
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i];
            int tix = c.BaseTable == null ? 0 : tables.FindIndex(x => x.Equals(c.BaseTable, StringComparison.OrdinalIgnoreCase)) + 1;
            byte status = 0;
            if (c.BaseTable == null) status |= 0x04;
            if (c.IsKey) status |= 0x08;
            bool diff = c.BaseColumn != null && !c.BaseColumn.Equals(c.Name, StringComparison.Ordinal);
            if (diff) status |= 0x20;
            ci.U8((byte)(i + 1)); ci.U8((byte)tix); ci.U8(status);
            if (diff) ci.BVarChar(c.BaseColumn);
        }
        U8(0xA5); U16((int)ci.Ms.Length); Bytes(ci.Ms.ToArray());
    }

    public void ReturnValue(int ordinal, string name, Column c, object v)
    {
        U8(0xAC); U16(ordinal); BVarChar(name); U8(1); U32(0); U16(c.Nullable ? 1 : 0);
        TypeInfo(c); Value(c, v);
    }
}
