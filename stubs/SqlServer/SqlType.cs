// A small stand-in for SQL Server (TDS in front of SQLite): SQL Server column types, their
// encoding in SQLite declared type names (nvarchar_50, numeric_18_3) and value conversions.
using System.Globalization;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStub;

public sealed class SqlType
{
    public string Name;      // lower case SQL Server base name: int, nvarchar, numeric, ...
    public int Length;       // characters/bytes; -1 = max
    public int Precision;
    public int Scale;

    public SqlType(string name, int length = 0, int precision = 0, int scale = 0)
    {
        Name = name.ToLowerInvariant(); Length = length; Precision = precision; Scale = scale;
        switch (Name)
        {
            case "decimal": Name = "numeric"; goto case "numeric";
            case "numeric":
                if (Precision == 0) { Precision = 18; }
                break;
            case "money": Name = "numeric"; Precision = 19; Scale = 4; break;
            case "smallmoney": Name = "numeric"; Precision = 10; Scale = 4; break;
            case "sysname": Name = "nvarchar"; Length = 128; break;
            case "double precision": Name = "float"; break;
            case "integer": Name = "int"; break;
            case "nvarchar": case "varchar": case "nchar": case "char": case "varbinary": case "binary":
                if (Length == 0) Length = (Name == "varchar" || Name == "nvarchar") ? 30 : 1;
                break;
        }
    }

    public static readonly SqlType Int = new("int"), BigInt = new("bigint"), Float = new("float"),
        Bit = new("bit"), DateTime = new("datetime"), NVarChar = new("nvarchar", 4000),
        NVarCharMax = new("nvarchar", -1), VarBinaryMax = new("varbinary", -1), Numeric380 = new("numeric", 0, 38, 0);

    public bool IsString => Name is "nvarchar" or "varchar" or "nchar" or "char" or "text" or "ntext" or "uniqueidentifier" or "xml";
    public bool IsFixedString => Name is "nchar" or "char";
    public bool IsBinary => Name is "varbinary" or "binary" or "image" or "timestamp" or "rowversion";
    public bool IsInteger => Name is "int" or "bigint" or "smallint" or "tinyint" or "bit";
    public bool IsNumeric => Name == "numeric";
    public bool IsFloat => Name is "float" or "real";
    public bool IsDate => Name is "datetime" or "smalldatetime" or "date" or "datetime2" or "time" or "datetimeoffset";
    public bool IsNumber => IsInteger || IsNumeric || IsFloat;
    public bool IsKnown => IsString || IsBinary || IsNumber || IsDate;
    /// <summary>Digits of an exact number when it takes part in decimal arithmetic or a UNION (int is numeric(10,0)).</summary>
    public int Digits => Name switch { "bigint" => 19, "int" => 10, "smallint" => 5, "tinyint" => 3, "bit" => 1, _ => Precision };

    /// <summary>Declared type name used in SQLite DDL, keeping length/precision in the name.</summary>
    public string ToSqlite()
    {
        if (IsNumeric) return "numeric_" + Precision + "_" + Scale;
        if (Name is "nvarchar" or "varchar" or "nchar" or "char" or "varbinary" or "binary")
            return Name + "_" + (Length < 0 ? "max" : Length.ToString());
        if (Name is "float" or "real") return Name == "real" ? "real" : "float";
        return Name.Replace(' ', '_');
    }

    public override string ToString()
    {
        if (IsNumeric) return $"numeric({Precision},{Scale})";
        if (Name is "nvarchar" or "varchar" or "nchar" or "char" or "varbinary" or "binary")
            return Name + "(" + (Length < 0 ? "max" : Length.ToString()) + ")";
        return Name;
    }

    /// <summary>Parses a SQLite declared type written by ToSqlite (or a plain SQL type name).</summary>
    public static SqlType FromSqlite(string decl)
    {
        if (string.IsNullOrEmpty(decl)) return null;
        if (decl is "BLOB" or "NUM" or "NUMERIC") return null; // SQLite's guess for a view column (INT/TEXT/REAL may be declared ones)
        decl = decl.Trim().ToLowerInvariant();
        int paren = decl.IndexOf('(');
        if (paren > 0)
        {
            var args = decl.Substring(paren + 1).TrimEnd(')').Split(',');
            var nm = decl.Substring(0, paren).Trim();
            return Make(nm, args);
        }
        var parts = decl.Split('_');
        if (parts.Length > 1 && (parts[0] is "numeric" or "decimal" or "nvarchar" or "varchar" or "nchar" or "char" or "varbinary" or "binary"))
            return Make(parts[0], parts.Skip(1).ToArray());
        switch (decl)
        {
            case "integer": return new SqlType("int");
            case "text": return new SqlType("nvarchar", -1);
            case "real": return new SqlType("float");
            case "blob": return new SqlType("varbinary", -1);
        }
        var t = new SqlType(decl.Replace('_', ' '));
        return t.IsKnown ? t : null; // e.g. SQLite's own "NUM" for a view column: unknown, typed from the T-SQL instead
    }

    static SqlType Make(string nm, string[] args)
    {
        int a0 = args.Length > 0 ? ParseLen(args[0]) : 0;
        int a1 = args.Length > 1 ? ParseLen(args[1]) : 0;
        if (nm is "numeric" or "decimal") return new SqlType(nm, 0, a0, a1);
        return new SqlType(nm, a0);
    }

    static int ParseLen(string s) => s.Trim() == "max" ? -1 : int.TryParse(s.Trim(), out var v) ? v : 0;

    public static SqlType FromDom(DataTypeReference dt)
    {
        if (dt is SqlDataTypeReference sd)
        {
            string name = sd.SqlDataTypeOption.ToString().ToLowerInvariant();
            if (name == "double") name = "float";
            int a0 = 0, a1 = 0;
            if (sd.Parameters.Count > 0) a0 = sd.Parameters[0] is MaxLiteral ? -1 : int.Parse(sd.Parameters[0].Value);
            if (sd.Parameters.Count > 1) a1 = int.Parse(sd.Parameters[1].Value);
            if (name is "numeric" or "decimal") return new SqlType(name, 0, a0, a1);
            if (name is "float" or "real") return new SqlType(name == "real" || (a0 > 0 && a0 <= 24) ? "real" : "float");
            return new SqlType(name, a0);
        }
        if (dt is UserDataTypeReference ud) return new SqlType(ud.Name.BaseIdentifier.Value);
        if (dt is XmlDataTypeReference) return new SqlType("nvarchar", -1);
        return new SqlType(dt.Name.BaseIdentifier.Value);
    }

    // ---- value conversion (values are SQLite values: null, long, double, string, byte[]) ----

    public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

    /// <summary>Converts a value to this type as an assignment (SET @v = x, INSERT) would.</summary>
    public object Coerce(object v)
    {
        if (v == null) return null;
        if (IsString)
        {
            string s = ToText(v);
            if (Length > 0 && s.Length > Length) s = s.Substring(0, Length);
            return s;
        }
        if (IsInteger)
        {
            if (Name == "bit")
            {
                if (v is string bs) return bs.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : bs.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) ? 0L : (ToDecimal(v) != 0 ? 1L : 0L);
                return ToDecimal(v) != 0 ? 1L : 0L;
            }
            return (long)decimal.Truncate(ToDecimal(v));
        }
        if (IsNumeric)
        {
            var d = Math.Round(ToDecimal(v), Math.Min(Scale, 28), MidpointRounding.AwayFromZero);
            if (Scale == 0 && d >= long.MinValue && d <= long.MaxValue) return (long)d;
            return (double)d;
        }
        if (IsFloat) return v is byte[] ? 0.0 : v is string s2 ? (double)ToDecimal(s2) : Convert.ToDouble(v, Inv);
        if (IsDate) return ToDateText(ToDate(v));
        if (IsBinary) return v is byte[] b ? b : v is string str ? System.Text.Encoding.Unicode.GetBytes(str) : BitConverter.GetBytes(Convert.ToInt64(v));
        return v;
    }

    public static string ToText(object v) => v switch
    {
        null => null,
        string s => s,
        long l => l.ToString(Inv),
        double d => FormatDouble(d),
        decimal m => m.ToString(Inv),
        byte[] b => "0x" + Convert.ToHexString(b),
        _ => Convert.ToString(v, Inv)
    };

    public static string FormatDouble(double d)
    {
        if (d == Math.Floor(d) && Math.Abs(d) < 1e15) return ((long)d).ToString(Inv);
        return ((decimal)d).ToString(Inv);
    }

    public static decimal ToDecimal(object v)
    {
        switch (v)
        {
            case null: return 0;
            case long l: return l;
            case double d: return d > (double)decimal.MaxValue || d < (double)decimal.MinValue ? 0 : (decimal)d;
            case decimal m: return m;
            case string s:
                s = s.Trim();
                if (s.Length == 0) return 0;
                if (decimal.TryParse(s, NumberStyles.Float, Inv, out var r)) return r;
                throw new SqlError(8114, $"Error converting data type nvarchar to numeric.", 16);
            case byte[] b: return 0;
        }
        return Convert.ToDecimal(v, Inv);
    }

    public static System.DateTime ToDate(object v)
    {
        switch (v)
        {
            case System.DateTime dt: return dt;
            case long l: return new System.DateTime(1900, 1, 1).AddDays(l);
            case double d: return new System.DateTime(1900, 1, 1).AddDays(d);
            case string s:
                s = s.Trim();
                if (s.Length == 0) return new System.DateTime(1900, 1, 1);
                string[] fmts = { DateFormat, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fffffff" };
                if (System.DateTime.TryParseExact(s, fmts, Inv, DateTimeStyles.None, out var r)) return r;
                if (System.DateTime.TryParse(s, Inv, DateTimeStyles.None, out r)) return r;
                throw new SqlError(241, "Conversion failed when converting date and/or time from character string.", 16);
        }
        throw new SqlError(241, "Conversion failed when converting date and/or time from character string.", 16);
    }

    public static string ToDateText(System.DateTime d) => d.ToString(DateFormat, Inv);
}

/// <summary>An error to be returned to the client as a TDS ERROR token.</summary>
public sealed class SqlError : Exception
{
    public int Number; public byte Class; public byte State = 1;
    public SqlError(int number, string message, int cls = 16) : base(message) { Number = number; Class = (byte)cls; }
}
