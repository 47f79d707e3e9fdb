// A small stand-in for SQL Server (TDS in front of SQLite): turns ScriptDom T-SQL fragments into
// SQLite SQL. It re-emits the original tokens and replaces only the nodes that differ
// (N'' literals, [names], + on strings, ISNULL/CONVERT/DATEADD..., TOP, dbo. and db.dbo. names,
// system views, comparisons that ignore case and trailing blanks). It also infers the SQL
// Server type of an expression, for result column metadata.
using System.Collections.Concurrent;
using System.Reflection;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStub;

public sealed class Translator
{
    readonly Executor X;
    public Frame Frame;            // variables (and their declared types) of the statement being translated
    public Translator(Executor x, Frame frame = null) { X = x; Frame = frame; }

    // tables visible where the node being emitted stands, innermost first (for operand types)
    List<(string alias, string table)> _scope = new();
    readonly Dictionary<string, List<(string name, SqlType type)>> _derived = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Brings tables (a DML target, its FROM list) into scope for the expressions emitted next.</summary>
    public void Enter(IEnumerable<TableReference> refs) => _scope = ScopeOf(refs).Concat(_scope).ToList();

    // ------------------------------------------------------------------ generic emission

    static readonly ConcurrentDictionary<Type, PropertyInfo[]> _props = new();

    static IEnumerable<TSqlFragment> Children(TSqlFragment f)
    {
        var props = _props.GetOrAdd(f.GetType(), t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.GetIndexParameters().Length == 0 && (typeof(TSqlFragment).IsAssignableFrom(p.PropertyType) ||
                (p.PropertyType.IsGenericType && p.PropertyType.GetGenericArguments().Length == 1 && typeof(TSqlFragment).IsAssignableFrom(p.PropertyType.GetGenericArguments()[0]))))
            .ToArray());
        foreach (var p in props)
        {
            var v = p.GetValue(f);
            if (v is TSqlFragment c) yield return c;
            else if (v is System.Collections.IEnumerable e) foreach (var o in e) if (o is TSqlFragment c2) yield return c2;
        }
    }

    string Generic(TSqlFragment f)
    {
        if (f.FirstTokenIndex < 0) return "";
        var kids = Children(f).Where(k => k.FirstTokenIndex >= 0).OrderBy(k => k.FirstTokenIndex).ToList();
        var sb = new StringBuilder();
        int pos = f.FirstTokenIndex;
        foreach (var k in kids)
        {
            if (k.FirstTokenIndex < pos || k.LastTokenIndex > f.LastTokenIndex) continue;
            Tokens(sb, f, pos, k.FirstTokenIndex - 1);
            sb.Append(Emit(k));
            pos = k.LastTokenIndex + 1;
        }
        Tokens(sb, f, pos, f.LastTokenIndex);
        return sb.ToString();
    }

    void Tokens(StringBuilder sb, TSqlFragment f, int from, int to)
    {
        var ts = f.ScriptTokenStream;
        for (int i = from; i <= to; i++) sb.Append(Token(ts[i]));
    }

    string Token(TSqlParserToken t)
    {
        switch (t.TokenType)
        {
            case TSqlTokenType.WhiteSpace: return t.Text.Contains('\n') ? "\n" : " ";
            case TSqlTokenType.SingleLineComment: case TSqlTokenType.MultilineComment: return " ";
            case TSqlTokenType.UnicodeStringLiteral: return t.Text.Substring(1);
            case TSqlTokenType.QuotedIdentifier: return Q(Unquote(t.Text));
            case TSqlTokenType.Variable: return Var(t.Text);
            case TSqlTokenType.HexLiteral: return "X'" + (t.Text.Length > 2 ? (t.Text.Length % 2 == 1 ? "0" : "") + t.Text.Substring(2) : "") + "'";
            case TSqlTokenType.Money: return t.Text.TrimStart('$', '€');
            case TSqlTokenType.Semicolon: return " ";
        }
        return t.Text;
    }

    public static string Unquote(string s)
    {
        if (s.Length >= 2 && s[0] == '[') return s.Substring(1, s.Length - 2).Replace("]]", "]");
        if (s.Length >= 2 && s[0] == '"') return s.Substring(1, s.Length - 2).Replace("\"\"", "\"");
        return s;
    }

    public static string Q(string name) => "[" + name.Replace("]", "") + "]";
    public static string Lit(string s) => s == null ? "NULL" : "'" + s.Replace("'", "''") + "'";

    public string Var(string name)
    {
        if (name.StartsWith("@@")) return "@g_" + name.Substring(2).ToLowerInvariant();
        return "@v_" + name.Substring(1).ToLowerInvariant();
    }

    // ------------------------------------------------------------------ node overrides

    public string Emit(TSqlFragment f)
    {
        switch (f)
        {
            case null: return "";
            case QuerySpecification qs: return Query(qs, false);
            case BinaryQueryExpression bq: return Binary(bq);
            case QueryParenthesisExpression qp: return "SELECT * FROM (" + Emit(qp.QueryExpression) + ")";
            case SelectScalarExpression sse:
                {
                    string e = Emit(sse.Expression);
                    if (sse.ColumnName != null) return e + " AS " + Q(sse.ColumnName.Identifier?.Value ?? sse.ColumnName.Value);
                    return e;
                }
            case SelectSetVariable ssv: return Emit(ssv.Expression);
            case SelectStarExpression star:
                return star.Qualifier == null ? "*" : Q(star.Qualifier.Identifiers.Last().Value) + ".*";
            case ColumnReferenceExpression cr: return Column(cr);
            case NamedTableReference nt:
                return TableName(nt.SchemaObject) + (nt.Alias != null ? " AS " + Q(nt.Alias.Value) : TableAliasIfNeeded(nt.SchemaObject));
            case SchemaObjectName son: return TableName(son);
            case GlobalVariableExpression gv: return Var(gv.Name);
            case VariableReference vr: return Var(vr.Name);
            case StringLiteral sl: return Lit(sl.Value);
            case IntegerLiteral il: return il.Value;
            case NumericLiteral nl: return nl.Value;
            case RealLiteral rl: return rl.Value;
            case MoneyLiteral ml: return ml.Value.TrimStart('$');
            case BinaryLiteral bl: return Token(bl.ScriptTokenStream[bl.FirstTokenIndex]);
            case NullLiteral: return "NULL";
            case DefaultLiteral: return "DEFAULT";
            case BinaryExpression be when be.BinaryExpressionType == BinaryExpressionType.Add:
                {
                    // string + string: an nchar/char value keeps its blanks up to the declared length, as SQL Server stores it
                    var a = TypeOf(be.FirstExpression, _scope, Frame); var b = TypeOf(be.SecondExpression, _scope, Frame);
                    bool text = a != null && b != null && a.IsString && b.IsString;
                    string Part(ScalarExpression x, SqlType t) => text && t.IsFixedString && t.Length > 0 ? "tsql_pad(" + Emit(x) + ", " + t.Length + ")" : Emit(x);
                    return "tsql_add(" + Part(be.FirstExpression, a) + ", " + Part(be.SecondExpression, b) + ")";
                }
            case BinaryExpression be when be.BinaryExpressionType == BinaryExpressionType.Divide:
                return "tsql_div(" + Emit(be.FirstExpression) + ", " + Emit(be.SecondExpression) + DivideMode(be) + ")";
            case BinaryExpression be when be.BinaryExpressionType == BinaryExpressionType.Modulo:
                return DivideMode(be) == ", 1" ? "tsql_mod(" + Emit(be.FirstExpression) + ", " + Emit(be.SecondExpression) + ")"
                    : "(" + Emit(be.FirstExpression) + " % " + Emit(be.SecondExpression) + ")";
            case BooleanComparisonExpression bc:
                {
                    string op = bc.ComparisonType switch
                    {
                        BooleanComparisonType.Equals => "=", BooleanComparisonType.NotEqualToBrackets => "<>", BooleanComparisonType.NotEqualToExclamation => "<>",
                        BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<", BooleanComparisonType.GreaterThanOrEqualTo => ">=",
                        BooleanComparisonType.LessThanOrEqualTo => "<=", BooleanComparisonType.NotLessThan => ">=", BooleanComparisonType.NotGreaterThan => "<=", _ => "="
                    };
                    // text against a number compares as numbers (SQL Server converts the text: nchar '0913' = 913)
                    var a = TypeOf(bc.FirstExpression, _scope, Frame); var b = TypeOf(bc.SecondExpression, _scope, Frame);
                    string Side(ScalarExpression x, SqlType t, SqlType other) => t != null && other != null && t.IsString && other.IsNumber && other.Name != "bit"
                        ? "tsql_tonum(" + Emit(x) + ")" : Emit(x);
                    // wrapped whole, so a keyword written right after the literal ('x'AND) stays a separate token
                    return "((" + Side(bc.FirstExpression, a, b) + ") " + op + " (" + Side(bc.SecondExpression, b, a) + ") COLLATE TSQL)";
                }
            case BooleanTernaryExpression bt when bt.TernaryExpressionType is BooleanTernaryExpressionType.Between or BooleanTernaryExpressionType.NotBetween:
                {
                    // text between numbers compares as numbers, as a comparison does (code_kala BETWEEN 1200 AND 1299)
                    var a = TypeOf(bt.FirstExpression, _scope, Frame); var b = TypeOf(bt.SecondExpression, _scope, Frame);
                    string first = a != null && b != null && a.IsString && b.IsNumber && b.Name != "bit" ? "tsql_tonum(" + Emit(bt.FirstExpression) + ")" : Emit(bt.FirstExpression);
                    return "(" + first + (bt.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT" : "") +
                        " BETWEEN (" + Emit(bt.SecondExpression) + ") COLLATE TSQL AND (" + Emit(bt.ThirdExpression) + ") COLLATE TSQL)";
                }
            case LikePredicate lp:
                return "(tsql_likepat(" + Emit(lp.FirstExpression) + ")" + (lp.NotDefined ? " NOT" : "") + " LIKE tsql_likepat(" + Emit(lp.SecondExpression) + ")" +
                    (lp.EscapeExpression != null ? " ESCAPE " + Emit(lp.EscapeExpression) : "") + ")";
            case Microsoft.SqlServer.TransactSql.ScriptDom.ExpressionWithSortOrder ws:
                return Emit(ws.Expression) + (ws.SortOrder == SortOrder.Descending ? " DESC" : ws.SortOrder == SortOrder.Ascending ? " ASC" : "");
            case PrimaryExpression pe when pe.Collation != null:
                {
                    var saved = pe.Collation; pe.Collation = null;
                    try { return "(" + Emit(pe) + ") COLLATE TSQL"; } finally { pe.Collation = saved; }
                }
            case CastCall cc: return "tsql_convert(" + Lit(SqlType.FromDom(cc.DataType).ToSqlite()) + ", " + Source(cc.DataType, cc.Parameter) + ", NULL)";
            case ConvertCall cv: return "tsql_convert(" + Lit(SqlType.FromDom(cv.DataType).ToSqlite()) + ", " + Source(cv.DataType, cv.Parameter) + ", " + (cv.Style != null ? Emit(cv.Style) : "NULL") + ")";
            case TryCastCall tc: return "tsql_tryconvert(" + Lit(SqlType.FromDom(tc.DataType).ToSqlite()) + ", " + Emit(tc.Parameter) + ", NULL)";
            case TryConvertCall tv: return "tsql_tryconvert(" + Lit(SqlType.FromDom(tv.DataType).ToSqlite()) + ", " + Emit(tv.Parameter) + ", " + (tv.Style != null ? Emit(tv.Style) : "NULL") + ")";
            case LeftFunctionCall lf: return "substr(" + Emit(lf.Parameters[0]) + ", 1, " + Emit(lf.Parameters[1]) + ")";
            case RightFunctionCall rf: return "tsql_right(" + Emit(rf.Parameters[0]) + ", " + Emit(rf.Parameters[1]) + ")";
            case ParameterlessCall pc:
                return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? "tsql_getdate()" : Lit("dbo");
            case IIfCall ii: return "(CASE WHEN " + Emit(ii.Predicate) + " THEN " + Emit(ii.ThenExpression) + " ELSE " + Emit(ii.ElseExpression) + " END)";
            case FunctionCall fc: return Function(fc);
            case FromClause fr: return "FROM " + string.Join(", ", fr.TableReferences.Select(Emit));
            case TableHint: return "";
        }
        return Generic(f);
    }

    /// <summary>A value to convert: a numeric one turned into text keeps its scale's digits (3 as numeric(18,2) is '3.00').</summary>
    string Source(DataTypeReference to, ScalarExpression e)
    {
        var t = SqlType.FromDom(to).IsString ? TypeOf(e, _scope, Frame) : null;
        return t != null && t.IsNumeric && t.Scale > 0 ? "tsql_numtext(" + Emit(e) + ", " + t.Scale + ")" : Emit(e);
    }

    string TableAliasIfNeeded(SchemaObjectName son)
    {
        // a system view named like sys.tables keeps "tables" as its implicit alias in T-SQL
        if (son.SchemaIdentifier != null && IsSystemSchema(son.SchemaIdentifier.Value)) return " AS " + Q(son.BaseIdentifier.Value);
        return "";
    }

    static bool IsSystemSchema(string s) => s.Equals("sys", StringComparison.OrdinalIgnoreCase) || s.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase);

    string Column(ColumnReferenceExpression cr)
    {
        if (cr.ColumnType == ColumnType.Wildcard)
            return cr.MultiPartIdentifier == null || cr.MultiPartIdentifier.Count == 0 ? "*" : Q(cr.MultiPartIdentifier.Identifiers.Last().Value) + ".*";
        if (cr.ColumnType == ColumnType.IdentityCol || cr.ColumnType == ColumnType.RowGuidCol) return "rowid";
        var ids = cr.MultiPartIdentifier.Identifiers;
        if (ids.Count == 1) return Q(ids[0].Value);
        return Q(ids[ids.Count - 2].Value) + "." + Q(ids[ids.Count - 1].Value);
    }

    /// <summary>The SQLite name of a table, view or system view.</summary>
    public string TableName(SchemaObjectName son)
    {
        string name = son.BaseIdentifier.Value;
        string schema = son.SchemaIdentifier?.Value;
        string db = son.DatabaseIdentifier?.Value;
        if (name.StartsWith("#")) return Q(name);
        if (schema != null && IsSystemSchema(schema)) return Q(schema.ToLowerInvariant() == "sys" ? "sys." + name.ToLowerInvariant() : "INFORMATION_SCHEMA." + name.ToUpperInvariant());
        if (Executor.SystemViews.Contains(name)) return Q(name.ToLowerInvariant());
        if (db != null && !db.Equals(X.Database, StringComparison.OrdinalIgnoreCase))
            return Q(X.Attach(db)) + "." + Q(name);
        return Q(name);
    }

    // ------------------------------------------------------------------ queries

    public string Query(QuerySpecification qs, bool wrapTop)
    {
        var saved = _scope;
        _scope = Scope(qs).Concat(saved).ToList();
        try { return QueryText(qs, wrapTop); } finally { _scope = saved; }
    }

    /// <summary>SQL Server divides by the operands' types, not by how SQLite stored the values: int / int
    /// drops the fraction, anything with numeric, money or float keeps it. Unknown types: by the values.</summary>
    string DivideMode(BinaryExpression be)
    {
        var a = TypeOf(be.FirstExpression, _scope, Frame); var b = TypeOf(be.SecondExpression, _scope, Frame);
        if ((a != null && (a.IsNumeric || a.IsFloat)) || (b != null && (b.IsNumeric || b.IsFloat))) return ", 1";
        if (a == null || b == null) return "";
        var t = TypeOf(be, _scope, Frame);
        return t == null ? "" : t.IsInteger ? ", 0" : t.IsNumeric || t.IsFloat ? ", 1" : "";
    }

    string QueryText(QuerySpecification qs, bool wrapTop)
    {
        var sb = new StringBuilder("SELECT ");
        if (qs.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
        sb.Append(string.Join(", ", qs.SelectElements.Select(Emit)));
        if (qs.FromClause != null) sb.Append(' ').Append(Emit(qs.FromClause));
        if (qs.WhereClause != null) sb.Append(" WHERE ").Append(Emit(qs.WhereClause.SearchCondition));
        if (qs.GroupByClause != null) sb.Append(" GROUP BY ").Append(string.Join(", ", qs.GroupByClause.GroupingSpecifications.Select(g => g is ExpressionGroupingSpecification eg ? Emit(eg.Expression) : Emit(g))));
        if (qs.HavingClause != null) sb.Append(" HAVING ").Append(Emit(qs.HavingClause.SearchCondition));
        if (qs.OrderByClause != null) sb.Append(" ORDER BY ").Append(string.Join(", ", qs.OrderByClause.OrderByElements.Select(Emit)));
        if (qs.TopRowFilter != null && !qs.TopRowFilter.Percent) sb.Append(" LIMIT ").Append(Emit(qs.TopRowFilter.Expression));
        if (qs.OffsetClause != null)
        {
            if (qs.TopRowFilter == null) sb.Append(" LIMIT ").Append(Emit(qs.OffsetClause.FetchExpression));
            sb.Append(" OFFSET ").Append(Emit(qs.OffsetClause.OffsetExpression));
        }
        var s = sb.ToString();
        if (wrapTop && (qs.TopRowFilter != null || qs.OrderByClause != null)) s = "SELECT * FROM (" + s + ")";
        return s;
    }

    string Binary(BinaryQueryExpression bq)
    {
        string Part(QueryExpression q) => q is QuerySpecification qs ? Query(qs, true) : q is QueryParenthesisExpression qp ? "SELECT * FROM (" + Emit(qp.QueryExpression) + ")" : Emit(q);
        string op = bq.BinaryQueryExpressionType switch
        {
            BinaryQueryExpressionType.Union => bq.All ? "UNION ALL" : "UNION",
            BinaryQueryExpressionType.Except => "EXCEPT",
            _ => "INTERSECT"
        };
        var s = Part(bq.FirstQueryExpression) + " " + op + " " + Part(bq.SecondQueryExpression);
        if (bq.OrderByClause != null) s += " ORDER BY " + string.Join(", ", bq.OrderByClause.OrderByElements.Select(Emit));
        return s;
    }

    // ------------------------------------------------------------------ functions

    string Args(FunctionCall fc, int from = 0) => string.Join(", ", fc.Parameters.Skip(from).Select(Emit));

    string Function(FunctionCall fc)
    {
        string n = fc.FunctionName.Value.ToLowerInvariant();
        var p = fc.Parameters;
        string A(int i) => Emit(p[i]);
        string Part(int i) => Lit(p[i] is ColumnReferenceExpression c ? c.MultiPartIdentifier.Identifiers.Last().Value.ToLowerInvariant() : (p[i] as Literal)?.Value.ToLowerInvariant() ?? "day");
        switch (n)
        {
            case "isnull": return "ifnull(" + A(0) + ", " + A(1) + ")";
            case "substring": return "substr(" + Args(fc) + ")";
            case "len": return "tsql_len(" + A(0) + ")";
            case "datalength": return "tsql_datalength(" + A(0) + ")";
            case "charindex": return "tsql_charindex(" + Args(fc) + ")";
            case "patindex": return "tsql_patindex(" + Args(fc) + ")";
            case "getdate": case "sysdatetime": case "getutcdate": case "current_timestamp": case "sysutcdatetime": return "tsql_getdate()";
            case "dateadd": return "tsql_dateadd(" + Part(0) + ", " + A(1) + ", " + A(2) + ")";
            case "datediff": return "tsql_datediff(" + Part(0) + ", " + A(1) + ", " + A(2) + ")";
            case "datepart": return "tsql_datepart(" + Part(0) + ", " + A(1) + ")";
            case "datename": return "tsql_datepart(" + Part(0) + ", " + A(1) + ")";
            case "year": case "month": case "day": return "tsql_datepart(" + Lit(n) + ", " + A(0) + ")";
            case "floor": case "ceiling": case "str": case "space": case "replicate": case "quotename": case "newid": case "isnumeric":
            case "reverse": case "stuff": case "concat": case "power": case "sqrt": case "square": case "sign": case "isdate": case "format":
                return "tsql_" + n + "(" + Args(fc) + ")";
            case "round": return p.Count == 3 ? "tsql_round(" + Args(fc) + ")" : "tsql_round(" + Args(fc) + ", 0)";
            case "ascii": return "unicode(" + A(0) + ")";
            case "nchar": return "char(" + A(0) + ")";
            case "count_big": return "count(" + (fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + (p.Count == 0 ? "*" : Args(fc)) + ")";
            case "object_id":
                return "(SELECT id FROM [sysobjects] WHERE name = tsql_objname(" + A(0) + ")" + (p.Count > 1 ? " AND rtrim(xtype) = rtrim(" + A(1) + ")" : "") + ")";
            case "object_name": return "(SELECT name FROM [sysobjects] WHERE id = " + A(0) + ")";
            case "col_length":
                return "(SELECT length FROM [syscolumns] WHERE id = (SELECT id FROM [sysobjects] WHERE name = tsql_objname(" + A(0) + ")) AND name = " + A(1) + " COLLATE NOCASE)";
            case "ident_current": return "(SELECT last FROM __ident WHERE tbl = tsql_objname(" + A(0) + ") COLLATE NOCASE LIMIT 1)";
            case "scope_identity": return "@g_identity";
            case "db_name": return p.Count == 0 ? Lit(X.Database) : "(SELECT name FROM [sysdatabases] WHERE dbid = " + A(0) + ")";
            case "db_id": return p.Count == 0 ? "(SELECT dbid FROM [sysdatabases] WHERE name = " + Lit(X.Database) + " COLLATE NOCASE)" : "(SELECT dbid FROM [sysdatabases] WHERE name = " + A(0) + " COLLATE NOCASE)";
            case "user_name": case "suser_sname": case "suser_name": case "current_user": return Lit("dbo");
            case "host_name": return Lit(Environment.MachineName);
            case "app_name": return Lit("Core .Net SqlClient Data Provider");
            case "serverproperty": return Lit("TELSQL");
            case "error_message": return "@g_error_message";
            case "error_number": return "@g_error";
            case "object_definition": return "(SELECT definition FROM __modules WHERE tsql_objid(name) = " + A(0) + ")";
            case "has_dbaccess": return "1";
        }
        // COUNT(*) and ordinary functions that SQLite has (sum, max, min, avg, abs, upper, lower, ltrim, rtrim, replace, coalesce ...)
        var sb = new StringBuilder();
        sb.Append(fc.FunctionName.Value).Append('(');
        if (fc.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
        if (p.Count == 1 && p[0] is ColumnReferenceExpression cw && cw.ColumnType == ColumnType.Wildcard && n == "count") sb.Append('*');
        else sb.Append(Args(fc));
        sb.Append(')');
        if (fc.OverClause != null) sb.Append(' ').Append(Generic(fc.OverClause));
        return sb.ToString();
    }

    // ------------------------------------------------------------------ types

    /// <summary>Tables in scope for a query: (alias or name, SQLite table name or a derived table's key).</summary>
    public List<(string alias, string table)> Scope(TSqlFragment q) =>
        ScopeOf(q is QuerySpecification qs ? qs.FromClause?.TableReferences : q is FromClause fc ? fc.TableReferences : null);

    List<(string alias, string table)> ScopeOf(IEnumerable<TableReference> refs)
    {
        var list = new List<(string, string)>();
        void Walk(TableReference t)
        {
            switch (t)
            {
                case NamedTableReference nt:
                    list.Add((nt.Alias?.Value ?? nt.SchemaObject.BaseIdentifier.Value, nt.SchemaObject.BaseIdentifier.Value)); break;
                case QueryDerivedTable dt when dt.Alias != null:
                    string key = "(" + dt.Alias.Value + "#" + dt.FirstTokenIndex + ")";
                    if (!_derived.ContainsKey(key)) _derived[key] = DerivedColumns(dt);
                    list.Add((dt.Alias.Value, key)); break;
                case JoinTableReference j: Walk(j.FirstTableReference); Walk(j.SecondTableReference); break;
                case JoinParenthesisTableReference jp: Walk(jp.Join); break;
            }
        }
        if (refs != null) foreach (var t in refs) Walk(t);
        return list;
    }

    public static IEnumerable<QuerySpecification> Specs(QueryExpression q)
    {
        switch (q)
        {
            case QuerySpecification qs: yield return qs; break;
            case BinaryQueryExpression b: foreach (var x in Specs(b.FirstQueryExpression)) yield return x; foreach (var x in Specs(b.SecondQueryExpression)) yield return x; break;
            case QueryParenthesisExpression p: foreach (var x in Specs(p.QueryExpression)) yield return x; break;
        }
    }

    /// <summary>Names and SQL Server types of a derived table's columns.</summary>
    List<(string name, SqlType type)> DerivedColumns(QueryDerivedTable dt) => QueryColumns(dt.QueryExpression, dt.Columns);

    /// <summary>Names (from the first SELECT, or the given list) and SQL Server types of a query's columns:
    /// * expanded from the tables in scope, a UNION column by the type rules across its SELECTs.</summary>
    public List<(string name, SqlType type)> QueryColumns(QueryExpression q, IList<Identifier> names = null)
    {
        var per = Specs(q).Select(SpecColumns).ToList();
        var cols = new List<(string, SqlType)>();
        for (int i = 0; per.Count > 0 && i < per[0].Count; i++)
            cols.Add((names != null && names.Count > i ? names[i].Value : per[0][i].name, Dominant(per.Select(p => p.Count > i ? p[i].type : null))));
        return cols;
    }

    List<(string name, SqlType type)> SpecColumns(QuerySpecification sp)
    {
        var scope = Scope(sp);
        var list = new List<(string, SqlType)>();
        foreach (var e in sp.SelectElements)
        {
            if (e is SelectStarExpression star)
            {
                foreach (var (alias, table) in scope)
                    if (star.Qualifier == null || star.Qualifier.Identifiers.Last().Value.Equals(alias, StringComparison.OrdinalIgnoreCase))
                        list.AddRange(_derived.TryGetValue(table, out var d) ? d : X.TableColumns(table).Select(c => (c.Name, c.Type)));
            }
            else if (e is SelectScalarExpression s)
                list.Add((s.ColumnName != null ? s.ColumnName.Identifier?.Value ?? s.ColumnName.Value : (s.Expression as ColumnReferenceExpression)?.MultiPartIdentifier?.Identifiers.Last().Value,
                    TypeOf(s.Expression, scope, Frame)));
            else list.Add((null, null));
        }
        return list;
    }

    /// <summary>The SQL Server type of a column of a table, view or derived table in scope.</summary>
    public SqlType TableColType(string table, string col) =>
        _derived.TryGetValue(table, out var d) ? d.FirstOrDefault(c => c.name != null && c.name.Equals(col, StringComparison.OrdinalIgnoreCase)).type : X.TableColumn(table, col)?.Type;

    public SqlType TypeOf(ScalarExpression e, List<(string alias, string table)> scope, Frame frame)
    {
        switch (e)
        {
            case null: return null;
            case IntegerLiteral il: return long.TryParse(il.Value, out var lv) && (lv > int.MaxValue || lv < int.MinValue) ? new SqlType("numeric", 0, Math.Max(il.Value.Length, 10), 0) : SqlType.Int;
            case NumericLiteral nl:
                {
                    var v = nl.Value; int dot = v.IndexOf('.');
                    int scale = dot < 0 ? 0 : v.Length - dot - 1;
                    return new SqlType("numeric", 0, Math.Max(v.Replace(".", "").TrimStart('-').Length, 1), scale);
                }
            case RealLiteral: return SqlType.Float;
            case MoneyLiteral: return new SqlType("money");
            case StringLiteral sl: return new SqlType(sl.IsNational ? "nvarchar" : "varchar", Math.Max(1, sl.Value.Length));
            case BinaryLiteral: return SqlType.VarBinaryMax;
            case NullLiteral: return null;
            case VariableReference vr: return frame?.Lookup(vr.Name)?.Type;
            case GlobalVariableExpression gv:
                return gv.Name.ToLowerInvariant() is "@@identity" ? SqlType.Numeric380 : gv.Name.ToLowerInvariant() is "@@version" or "@@servername" or "@@servicename" ? new SqlType("nvarchar", 128) : SqlType.Int;
            case ParenthesisExpression pe: return TypeOf(pe.Expression, scope, frame);
            case UnaryExpression ue: return TypeOf(ue.Expression, scope, frame);
            case ColumnReferenceExpression cr: return ColType(cr, scope);
            case CastCall cc: return SqlType.FromDom(cc.DataType);
            case ConvertCall cv: return SqlType.FromDom(cv.DataType);
            case TryCastCall tc: return SqlType.FromDom(tc.DataType);
            case TryConvertCall tv: return SqlType.FromDom(tv.DataType);
            case LeftFunctionCall lf: return VarOf(TypeOf(lf.Parameters[0], scope, frame));
            case RightFunctionCall rf: return VarOf(TypeOf(rf.Parameters[0], scope, frame));
            case ParameterlessCall pc: return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? SqlType.DateTime : new SqlType("nvarchar", 128);
            case CoalesceExpression ce: return Dominant(ce.Expressions.Select(x => TypeOf(x, scope, frame)));
            case NullIfExpression ni: return TypeOf(ni.FirstExpression, scope, frame);
            case IIfCall ii: return Dominant(new[] { TypeOf(ii.ThenExpression, scope, frame), TypeOf(ii.ElseExpression, scope, frame) });
            case SearchedCaseExpression sc: return Dominant(sc.WhenClauses.Select(w => TypeOf(w.ThenExpression, scope, frame)).Append(TypeOf(sc.ElseExpression, scope, frame)));
            case SimpleCaseExpression sc2: return Dominant(sc2.WhenClauses.Select(w => TypeOf(w.ThenExpression, scope, frame)).Append(TypeOf(sc2.ElseExpression, scope, frame)));
            case ScalarSubquery sq:
                {
                    var inner = sq.QueryExpression;
                    while (inner is BinaryQueryExpression b) inner = b.FirstQueryExpression;
                    if (inner is QuerySpecification qs && qs.SelectElements.Count > 0 && qs.SelectElements[0] is SelectScalarExpression s0)
                    {
                        var sc3 = Scope(qs); sc3.AddRange(scope);
                        return TypeOf(s0.Expression, sc3, frame);
                    }
                    return null;
                }
            case BinaryExpression be:
                {
                    var a = TypeOf(be.FirstExpression, scope, frame); var b = TypeOf(be.SecondExpression, scope, frame);
                    if (be.BinaryExpressionType == BinaryExpressionType.Add && a != null && b != null && a.IsString && b.IsString)
                        return new SqlType(a.Name.StartsWith("n") || b.Name.StartsWith("n") ? "nvarchar" : "varchar", a.Length < 0 || b.Length < 0 || a.Length + b.Length > 4000 ? -1 : a.Length + b.Length);
                    if (a != null && a.IsString) a = null; if (b != null && b.IsString) b = null;
                    if (a == null) return b; if (b == null) return a;
                    if (a.IsFloat || b.IsFloat) return SqlType.Float;
                    if (a.IsDate) return a; if (b.IsDate) return b;
                    if (a.IsNumeric || b.IsNumeric)
                    {
                        int s1 = a.IsNumeric ? a.Scale : 0, s2 = b.IsNumeric ? b.Scale : 0;
                        int scale = be.BinaryExpressionType switch
                        {
                            BinaryExpressionType.Multiply => Math.Min(s1 + s2, 12),
                            BinaryExpressionType.Divide => Math.Min(Math.Max(6, s1 + 1), 12),
                            _ => Math.Max(s1, s2)
                        };
                        return new SqlType("numeric", 0, 38, scale);
                    }
                    if (a.Name == "bigint" || b.Name == "bigint") return SqlType.BigInt;
                    return SqlType.Int;
                }
            case FunctionCall fc:
                {
                    string n = fc.FunctionName.Value.ToLowerInvariant();
                    SqlType Arg(int i) => fc.Parameters.Count > i ? TypeOf(fc.Parameters[i], scope, frame) : null;
                    switch (n)
                    {
                        case "count": case "len": case "charindex": case "datediff": case "datepart": case "year": case "month": case "day":
                        case "object_id": case "db_id": case "isnumeric": case "ascii": case "unicode": case "patindex": case "datalength": case "col_length": case "sign": case "isdate":
                            return SqlType.Int;
                        case "count_big": case "row_number": case "rank": case "dense_rank": case "ntile": return SqlType.BigInt;
                        case "sum":
                            {
                                var t = Arg(0);
                                if (t == null) return null;
                                if (t.IsNumeric) return new SqlType("numeric", 0, 38, t.Scale);
                                if (t.Name is "smallint" or "tinyint" or "bit") return SqlType.Int;
                                return t;
                            }
                        case "avg":
                            {
                                var t = Arg(0);
                                if (t != null && t.IsNumeric) return new SqlType("numeric", 0, 38, Math.Max(6, t.Scale));
                                return t;
                            }
                        case "min": case "max": case "abs": case "floor": case "ceiling": case "round": case "power": case "square":
                            return Arg(0);
                        case "sqrt": case "rand": case "pi": case "log": case "exp": return SqlType.Float;
                        case "isnull": return Arg(0) ?? Arg(1);
                        case "coalesce": return Dominant(fc.Parameters.Select(x => TypeOf(x, scope, frame)));
                        case "substring": case "ltrim": case "rtrim": case "upper": case "lower": case "replace": case "reverse": case "stuff": case "trim":
                            return VarOf(Arg(0)) ?? SqlType.NVarChar;
                        case "getdate": case "sysdatetime": case "getutcdate": case "dateadd": case "sysutcdatetime": return SqlType.DateTime;
                        case "str": return new SqlType("varchar", 10);
                        case "space": case "replicate": case "concat": case "format": case "datename": return new SqlType("nvarchar", 4000);
                        case "quotename": return new SqlType("nvarchar", 258);
                        case "newid": return new SqlType("uniqueidentifier");
                        case "db_name": case "object_name": case "user_name": case "suser_sname": case "host_name": case "app_name": return new SqlType("nvarchar", 128);
                        case "ident_current": case "scope_identity": return SqlType.Numeric380;
                    }
                    return null;
                }
        }
        return null;
    }

    static SqlType VarOf(SqlType t)
    {
        if (t == null) return null;
        if (t.Name == "nchar") return new SqlType("nvarchar", t.Length);
        if (t.Name == "char") return new SqlType("varchar", t.Length);
        if (!t.IsString) return new SqlType("varchar", 30);
        return t;
    }

    /// <summary>The type of a UNION, CASE or COALESCE column, by SQL Server's rules: the type of highest precedence;
    /// exact numbers make a numeric wide enough for each (int counts as numeric(10,0)), strings the longest.</summary>
    public static SqlType Dominant(IEnumerable<SqlType> ts)
    {
        SqlType best = null;
        foreach (var t in ts)
        {
            if (t == null) continue;
            if (best == null) { best = t; continue; }
            var hi = Rank(t) > Rank(best) ? t : best;
            if (hi.IsNumeric && (t.IsNumeric || t.IsInteger) && (best.IsNumeric || best.IsInteger))
            {
                int s1 = t.IsNumeric ? t.Scale : 0, s2 = best.IsNumeric ? best.Scale : 0, scale = Math.Max(s1, s2);
                int whole = Math.Max(t.Digits - s1, best.Digits - s2);
                best = new SqlType("numeric", 0, Math.Min(38, whole + scale), Math.Min(scale, Math.Max(0, 38 - whole)));
            }
            else if (hi.IsString && t.IsString && best.IsString && !hi.Name.EndsWith("text") && hi.Name is not ("xml" or "uniqueidentifier"))
                best = new SqlType(hi.Name, t.Length < 0 || best.Length < 0 ? -1 : Math.Max(t.Length, best.Length));
            else best = hi;
        }
        return best;
    }

    // data type precedence: datetime, float, real, numeric, bigint, int, smallint, tinyint, bit, ntext, text, image, uniqueidentifier, nvarchar, nchar, varchar, char, binary
    static int Rank(SqlType t) => t.IsDate ? 20 : t.Name switch
    {
        "float" => 19, "real" => 18, "numeric" => 17, "bigint" => 15, "int" => 14, "smallint" => 13, "tinyint" => 12, "bit" => 11,
        "ntext" => 10, "text" => 9, "image" => 8, "uniqueidentifier" => 7, "xml" => 7, "nvarchar" => 6, "nchar" => 5, "varchar" => 4, "char" => 3, _ => t.IsBinary ? 2 : 0
    };

    SqlType ColType(ColumnReferenceExpression cr, List<(string alias, string table)> scope)
    {
        if (cr.ColumnType != ColumnType.Regular || cr.MultiPartIdentifier == null) return null;
        var ids = cr.MultiPartIdentifier.Identifiers;
        string col = ids.Last().Value;
        string qual = ids.Count > 1 ? ids[ids.Count - 2].Value : null;
        if (scope == null) return null;
        foreach (var (alias, table) in scope)
        {
            if (qual != null && !qual.Equals(alias, StringComparison.OrdinalIgnoreCase) && !qual.Equals(table, StringComparison.OrdinalIgnoreCase)) continue;
            var t = TableColType(table, col);
            if (t != null) return t;
        }
        return null;
    }
}
