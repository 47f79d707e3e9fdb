// A small stand-in for SQL Server (TDS in front of SQLite): the T-SQL built-in functions SQLite
// lacks, registered as SQLite user functions, and the TSQL collation (case-insensitive,
// trailing blanks ignored, the Arabic yeh/kaf equal to the Persian ones, as SQL Server's
// Persian _CI_ collations compare).
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStub;

public static class Functions
{
    [ThreadStatic] public static SqlError LastError;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    static object N(object o) => o is DBNull ? null : o;

    static T Fail<T>(SqlError e) { LastError = e; throw e; }

    /// <summary>Text as the Persian collation sees it: Arabic yeh and kaf (ي ك) read as Persian (ی ک).</summary>
    public static string Fold(string s) => s.Replace('\u064A', '\u06CC').Replace('\u0643', '\u06A9');

    public static int Compare(string a, string b) =>
        string.Compare(Fold(a.TrimEnd(' ')), Fold(b.TrimEnd(' ')), StringComparison.OrdinalIgnoreCase);

    public static void Register(SqliteConnection c, Executor x)
    {
        c.CreateCollation("TSQL", (a, b) => Compare(a, b));
        void F(string name, Func<object[], object> f, bool det = true) =>
            c.CreateFunction<object>(name, args => { LastError = null; var r = f(args.Select(N).ToArray()); return r ?? DBNull.Value; }, det);

        F("tsql_add", a => Add(a[0], a[1]));
        F("tsql_div", a => Div(a[0], a[1], a.Length > 2 ? a[2] : null));
        F("tsql_mod", a =>
        {
            if (a[0] == null || a[1] == null) return null;
            decimal y = SqlType.ToDecimal(a[1]);
            return y == 0 ? Fail<object>(new SqlError(8134, "Divide by zero error encountered.")) : (double)(SqlType.ToDecimal(a[0]) % y);
        });
        F("tsql_tonum", a => a[0] is string ts ? (object)(decimal.TryParse(ts.Trim(), NumberStyles.Float, Inv, out var tv) && tv == decimal.Truncate(tv) && Math.Abs(tv) < long.MaxValue ? (long)tv : ToNumber(ts, 0.0)) : a[0]);
        F("tsql_pad", a => a[0] is string ps && ps.Length < ToLong(a[1]) ? ps.PadRight((int)ToLong(a[1])) : a[0]);
        F("tsql_numtext", a => a[0] is long or double ? SqlType.ToDecimal(a[0]).ToString("F" + ToLong(a[1]), Inv) : a[0]);
        F("tsql_len", a => a[0] == null ? null : (object)(long)Text(a[0]).TrimEnd(' ').Length);
        F("tsql_datalength", a => a[0] switch { null => null, byte[] b => (long)b.Length, string s => (long)s.Length * 2, _ => 8L });
        F("tsql_charindex", a =>
        {
            if (a[0] == null || a[1] == null) return null;
            string f = Text(a[0]), s = Text(a[1]);
            int start = a.Length > 2 && a[2] != null ? Math.Max(1, (int)ToLong(a[2])) : 1;
            if (start > s.Length) return 0L;
            return (long)(s.IndexOf(f, start - 1, StringComparison.OrdinalIgnoreCase) + 1);
        });
        F("tsql_patindex", a =>
        {
            if (a[0] == null || a[1] == null) return null;
            var rx = LikeRegex(Text(a[0]), anchored: false);
            var m = System.Text.RegularExpressions.Regex.Match(Text(a[1]), rx, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            return m.Success ? (long)m.Index + 1 : 0L;
        });
        F("tsql_getdate", a => SqlType.ToDateText(DateTime.Now), det: false);
        F("tsql_dateadd", a =>
        {
            if (a[1] == null || a[2] == null) return null;
            var d = SqlType.ToDate(a[2]); long n = ToLong(a[1]);
            d = Text(a[0]) switch
            {
                "year" or "yy" or "yyyy" => d.AddYears((int)n),
                "quarter" or "qq" or "q" => d.AddMonths((int)n * 3),
                "month" or "mm" or "m" => d.AddMonths((int)n),
                "week" or "wk" or "ww" => d.AddDays(n * 7),
                "hour" or "hh" => d.AddHours(n),
                "minute" or "mi" or "n" => d.AddMinutes(n),
                "second" or "ss" or "s" => d.AddSeconds(n),
                "millisecond" or "ms" => d.AddMilliseconds(n),
                _ => d.AddDays(n)
            };
            return SqlType.ToDateText(d);
        });
        F("tsql_datediff", a =>
        {
            if (a[1] == null || a[2] == null) return null;
            var d1 = SqlType.ToDate(a[1]); var d2 = SqlType.ToDate(a[2]);
            return Text(a[0]) switch
            {
                "year" or "yy" or "yyyy" => (long)(d2.Year - d1.Year),
                "quarter" or "qq" or "q" => (long)((d2.Year - d1.Year) * 4 + (d2.Month - 1) / 3 - (d1.Month - 1) / 3),
                "month" or "mm" or "m" => (long)((d2.Year - d1.Year) * 12 + d2.Month - d1.Month),
                "week" or "wk" or "ww" => (long)Math.Floor((d2.Date.AddDays(-(int)d2.DayOfWeek) - d1.Date.AddDays(-(int)d1.DayOfWeek)).TotalDays / 7),
                "hour" or "hh" => (long)((d2.Date - d1.Date).TotalHours + d2.Hour - d1.Hour),
                "minute" or "mi" or "n" => (long)Math.Floor((Trunc(d2, 60) - Trunc(d1, 60)).TotalMinutes),
                "second" or "ss" or "s" => (long)Math.Floor((Trunc(d2, 1) - Trunc(d1, 1)).TotalSeconds),
                "millisecond" or "ms" => (long)(d2 - d1).TotalMilliseconds,
                _ => (long)(d2.Date - d1.Date).TotalDays
            };
        });
        F("tsql_datepart", a =>
        {
            if (a[1] == null) return null;
            var d = SqlType.ToDate(a[1]);
            return Text(a[0]) switch
            {
                "year" or "yy" or "yyyy" => (long)d.Year,
                "quarter" or "qq" or "q" => (long)((d.Month - 1) / 3 + 1),
                "month" or "mm" or "m" => (long)d.Month,
                "dayofyear" or "dy" or "y" => (long)d.DayOfYear,
                "weekday" or "dw" => (long)d.DayOfWeek + 1,
                "hour" or "hh" => (long)d.Hour,
                "minute" or "mi" or "n" => (long)d.Minute,
                "second" or "ss" or "s" => (long)d.Second,
                "millisecond" or "ms" => (long)d.Millisecond,
                _ => (long)d.Day
            };
        });
        F("tsql_floor", a => a[0] switch { null => null, long l => l, _ => Num(Math.Floor(ToDouble(a[0]))) });
        F("tsql_ceiling", a => a[0] switch { null => null, long l => l, _ => Num(Math.Ceiling(ToDouble(a[0]))) });
        F("tsql_round", a =>
        {
            if (a[0] == null) return null;
            int n = (int)ToLong(a[1]); bool trunc = a.Length > 2 && a[2] != null && ToLong(a[2]) != 0;
            decimal v = SqlType.ToDecimal(a[0]);
            decimal f = 1; for (int i = 0; i < Math.Abs(n); i++) f *= 10;
            decimal r = n >= 0
                ? (trunc ? decimal.Truncate(v * f) / f : Math.Round(v, Math.Min(n, 28), MidpointRounding.AwayFromZero))
                : (trunc ? decimal.Truncate(v / f) * f : Math.Round(v / f, MidpointRounding.AwayFromZero) * f);
            if (a[0] is long && r == decimal.Truncate(r)) return (long)r;
            return (double)r;
        });
        F("tsql_power", a => a[0] == null || a[1] == null ? null : Num(Math.Pow(ToDouble(a[0]), ToDouble(a[1]))));
        F("tsql_sqrt", a => a[0] == null ? null : (object)Math.Sqrt(ToDouble(a[0])));
        F("tsql_square", a => a[0] == null ? null : (object)(ToDouble(a[0]) * ToDouble(a[0])));
        F("tsql_sign", a => a[0] == null ? null : (object)(long)Math.Sign(ToDouble(a[0])));
        F("tsql_str", a =>
        {
            if (a[0] == null) return null;
            int len = a.Length > 1 ? (int)ToLong(a[1]) : 10; int dec = a.Length > 2 ? (int)ToLong(a[2]) : 0;
            var s = Math.Round(SqlType.ToDecimal(a[0]), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
            return s.Length > len ? new string('*', len) : s.PadLeft(len);
        });
        F("tsql_space", a => a[0] == null ? null : new string(' ', Math.Max(0, (int)ToLong(a[0]))));
        F("tsql_replicate", a => a[0] == null || a[1] == null ? null : string.Concat(Enumerable.Repeat(Text(a[0]), Math.Max(0, (int)ToLong(a[1])))));
        F("tsql_quotename", a => a[0] == null ? null : "[" + Text(a[0]).Replace("]", "]]") + "]");
        F("tsql_newid", a => Guid.NewGuid().ToString().ToUpperInvariant(), det: false);
        F("tsql_isnumeric", a => a[0] switch { null => 0L, long or double => 1L, string s => decimal.TryParse(s.Trim(), NumberStyles.Float, Inv, out _) ? 1L : 0L, _ => 0L });
        F("tsql_isdate", a => { try { if (a[0] is not string) return 0L; SqlType.ToDate(a[0]); return 1L; } catch { LastError = null; return 0L; } });
        F("tsql_reverse", a => a[0] == null ? null : new string(Text(a[0]).Reverse().ToArray()));
        F("tsql_stuff", a =>
        {
            if (a[0] == null) return null;
            string s = Text(a[0]); int st = (int)ToLong(a[1]) - 1, len = (int)ToLong(a[2]);
            if (st < 0 || st > s.Length) return null;
            return s.Substring(0, st) + (Text(a[3]) ?? "") + s.Substring(Math.Min(s.Length, st + len));
        });
        F("tsql_concat", a => string.Concat(a.Select(v => Text(v) ?? "")));
        F("tsql_format", a => a[0] == null ? null : a[0] is long or double ? SqlType.ToDecimal(a[0]).ToString(Text(a[1]), Inv) : SqlType.ToDate(a[0]).ToString(Text(a[1]), Inv));
        F("tsql_right", a =>
        {
            if (a[0] == null || a[1] == null) return null;
            string s = Text(a[0]); int n = (int)ToLong(a[1]);
            return n <= 0 ? "" : n >= s.Length ? s : s.Substring(s.Length - n);
        });
        F("tsql_likepat", a => a[0] is string ls ? Fold(ls) : a[0]);
        F("tsql_convert", a => Convert(a[0] as string, a[1], a[2] == null ? -1 : (int)ToLong(a[2]), false));
        F("tsql_tryconvert", a => Convert(a[0] as string, a[1], a[2] == null ? -1 : (int)ToLong(a[2]), true));
        F("tsql_objname", a => a[0] == null ? null : Translator.Unquote(Text(a[0]).Split('.').Last().Trim()));
        F("tsql_objid", a => a[0] == null ? null : (object)ObjectId(Text(a[0])));
        F("tsql_typename", a => SqlType.FromSqlite(a[0] as string)?.Name);
        F("tsql_charlen", a => { var t = SqlType.FromSqlite(a[0] as string); return t == null || !(t.IsString || t.IsBinary) ? null : (object)(long)t.Length; });
        F("tsql_bytelen", a =>
        {
            var t = SqlType.FromSqlite(a[0] as string);
            if (t == null) return null;
            if (t.IsString || t.IsBinary) return t.Length < 0 ? -1L : (long)(t.Name.StartsWith("n") ? t.Length * 2 : t.Length);
            return t.Name switch { "int" => 4L, "bigint" => 8L, "smallint" => 2L, "tinyint" or "bit" => 1L, "float" => 8L, "real" => 4L, "datetime" => 8L, "numeric" => t.Precision <= 9 ? 5L : t.Precision <= 19 ? 9L : t.Precision <= 28 ? 13L : 17L, _ => 8L };
        });
        F("tsql_prec", a => { var t = SqlType.FromSqlite(a[0] as string); return t == null ? null : t.IsNumeric ? t.Precision : t.Name switch { "int" => 10L, "bigint" => 19L, "smallint" => 5L, "tinyint" => 3L, "float" => 53L, _ => (object)null }; });
        F("tsql_scale", a => { var t = SqlType.FromSqlite(a[0] as string); return t == null ? null : t.IsNumeric ? (long)t.Scale : t.IsInteger ? 0L : (object)null; });
    }

    public static long ObjectId(string name)
    {
        unchecked
        {
            int h = 17;
            foreach (char ch in name.ToLowerInvariant()) h = h * 31 + ch;
            return (h & 0x3FFFFFFF) + 1000;
        }
    }

    static DateTime Trunc(DateTime d, int secs) => new DateTime(d.Ticks - d.Ticks % (TimeSpan.TicksPerSecond * secs));

    public static string Text(object o) => SqlType.ToText(o);
    static long ToLong(object o) => o switch { long l => l, double d => (long)d, _ => (long)SqlType.ToDecimal(o) };
    static double ToDouble(object o) => o switch { long l => l, double d => d, _ => (double)SqlType.ToDecimal(o) };
    static object Num(double d) => d == Math.Floor(d) && Math.Abs(d) < 9e15 ? (object)(long)d : d;

    /// <summary>T-SQL +: concatenation when both sides are strings, otherwise arithmetic.</summary>
    public static object Add(object a, object b)
    {
        if (a == null || b == null) return null;
        if (a is string sa && b is string sb) return sa + sb;
        if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
        if (a is long la && b is long lb) return la + lb;
        if (a is string && !IsNum((string)a) && b is long days && LooksDate((string)a)) return SqlType.ToDateText(SqlType.ToDate(a).AddDays(days));
        double x = ToNumber(a, b), y = ToNumber(b, a);
        return x + y;
    }

    static bool LooksDate(string s) => s.Length >= 10 && s[4] == '-' && s[7] == '-';
    static bool IsNum(string s) => decimal.TryParse(s.Trim(), NumberStyles.Float, Inv, out _);

    static double ToNumber(object v, object other)
    {
        if (v is long l) return l;
        if (v is double d) return d;
        var s = Text(v).Trim();
        if (s.Length == 0) return 0;
        if (double.TryParse(s, NumberStyles.Float, Inv, out var r)) return r;
        string tn = other is long ? "int" : "numeric";
        return Fail<double>(new SqlError(245, $"Conversion failed when converting the nvarchar value '{s}' to data type {tn}."));
    }

    /// <summary>T-SQL /: mode 0 = integer operands (fraction dropped), 1 = numeric/float, null = by the values.</summary>
    public static object Div(object a, object b, object mode = null)
    {
        if (a == null || b == null) return null;
        bool exact = mode != null && ToLong(mode) != 0;
        if (!exact && (mode != null || (a is long && b is long)))
        {
            long la = a is long l1 ? l1 : (long)Math.Truncate(ToNumber(a, b)), lb = b is long l2 ? l2 : (long)Math.Truncate(ToNumber(b, a));
            if (lb == 0) return Fail<object>(new SqlError(8134, "Divide by zero error encountered."));
            return la / lb;
        }
        double y = ToNumber(b, a);
        if (y == 0) return Fail<object>(new SqlError(8134, "Divide by zero error encountered."));
        return ToNumber(a, b) / y;
    }

    static readonly string[] DateStyles =
    {
        /*0*/ null, "MM/dd/yy", "yy.MM.dd", "dd/MM/yy", "dd.MM.yy", "dd-MM-yy", "dd MMM yy", "MMM dd, yy", "HH:mm:ss", null,
        /*10*/ "MM-dd-yy", "yy/MM/dd", "yyMMdd", null, "HH:mm:ss:fff"
    };

    static string DateStyle(int style) => style switch
    {
        101 => "MM/dd/yyyy", 102 => "yyyy.MM.dd", 103 => "dd/MM/yyyy", 104 => "dd.MM.yyyy", 105 => "dd-MM-yyyy", 106 => "dd MMM yyyy",
        107 => "MMM dd, yyyy", 108 => "HH:mm:ss", 110 => "MM-dd-yyyy", 111 => "yyyy/MM/dd", 112 => "yyyyMMdd", 114 => "HH:mm:ss:fff",
        120 or 20 => "yyyy-MM-dd HH:mm:ss", 121 or 21 or 25 => "yyyy-MM-dd HH:mm:ss.fff", 126 or 127 => "yyyy-MM-ddTHH:mm:ss.fff", 23 => "yyyy-MM-dd",
        24 => "HH:mm:ss",
        _ => style >= 0 && style < DateStyles.Length ? DateStyles[style] : null
    };

    /// <summary>CONVERT/CAST to a SQL Server type (declared as in SQLite: nvarchar_50, numeric_18_3).</summary>
    public static object Convert(string decl, object v, int style, bool tryOnly)
    {
        if (v == null) return null;
        var t = SqlType.FromSqlite(decl);
        try
        {
            if (t.IsString)
            {
                string s;
                if (style >= 0 && v is string ds && DateStyle(style) is string fmt && ds.Length >= 10 && ds[4] == '-' && ds[7] == '-')
                    s = SqlType.ToDate(ds).ToString(fmt, Inv);
                else s = Text(v);
                if (t.Length > 0 && s.Length > t.Length) s = s.Substring(0, t.Length);
                return s;
            }
            if (t.IsDate)
            {
                DateTime d;
                if (v is string s && style > 0 && DateStyle(style) is string fmt && DateTime.TryParseExact(s.Trim(), fmt, Inv, DateTimeStyles.None, out var pd)) d = pd;
                else d = SqlType.ToDate(v);
                if (t.Name == "date") d = d.Date;
                return SqlType.ToDateText(d);
            }
            if (t.IsInteger && v is string si)
            {
                si = si.Trim();
                if (si.Length == 0) return 0L;
                if (!long.TryParse(si, NumberStyles.AllowLeadingSign, Inv, out var lv))
                {
                    if (t.Name == "bit" && (si.Equals("true", StringComparison.OrdinalIgnoreCase) || si.Equals("false", StringComparison.OrdinalIgnoreCase))) return t.Coerce(si);
                    throw new SqlError(245, $"Conversion failed when converting the nvarchar value '{si}' to data type {t.Name}.");
                }
                return t.Name == "bit" ? (lv != 0 ? 1L : 0L) : lv;
            }
            return t.Coerce(v);
        }
        catch (SqlError e)
        {
            if (tryOnly) return null;
            return Fail<object>(e);
        }
        catch (Exception) when (tryOnly) { return null; }
    }

    /// <summary>A T-SQL LIKE pattern as a regular expression (for PATINDEX).</summary>
    public static string LikeRegex(string pat, bool anchored)
    {
        var sb = new StringBuilder(anchored ? "^" : "");
        for (int i = 0; i < pat.Length; i++)
        {
            char ch = pat[i];
            if (ch == '%') sb.Append(".*");
            else if (ch == '_') sb.Append('.');
            else if (ch == '[')
            {
                int j = pat.IndexOf(']', i + 1);
                if (j < 0) { sb.Append("\\["); continue; }
                var cls = pat.Substring(i + 1, j - i - 1);
                sb.Append('[').Append(cls.StartsWith("^") ? "^" + System.Text.RegularExpressions.Regex.Escape(cls.Substring(1)).Replace("\\-", "-") : System.Text.RegularExpressions.Regex.Escape(cls).Replace("\\-", "-")).Append(']');
                i = j;
            }
            else sb.Append(System.Text.RegularExpressions.Regex.Escape(ch.ToString()));
        }
        if (anchored) sb.Append('$');
        return sb.ToString();
    }
}
