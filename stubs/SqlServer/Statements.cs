// A small stand-in for SQL Server (TDS in front of SQLite): SELECT/INSERT/UPDATE/DELETE, DDL,
// views, procedures and EXEC, cursors, identity and the system views.
using System.Collections.Concurrent;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStub;

public sealed partial class Executor
{
    // ------------------------------------------------------------------ SELECT

    static QuerySpecification FirstSpec(QueryExpression q)
    {
        while (true)
        {
            switch (q)
            {
                case QuerySpecification qs: return qs;
                case BinaryQueryExpression b: q = b.FirstQueryExpression; break;
                case QueryParenthesisExpression p: q = p.QueryExpression; break;
                default: return null;
            }
        }
    }

    void Select(SelectStatement sel, Frame fr)
    {
        var q = sel.QueryExpression;
        var spec = FirstSpec(q);
        if (spec != null && spec.SelectElements.Any(e => e is SelectSetVariable))
        {
            var rs = QueryRaw(Tr(fr).Emit(q), fr);
            _rowCount = rs.Rows.Count;
            if (rs.Rows.Count == 0) return;
            var last = rs.Rows[^1];
            for (int i = 0; i < spec.SelectElements.Count; i++)
            {
                if (spec.SelectElements[i] is not SelectSetVariable ssv) continue;
                var v = fr.Lookup(ssv.Variable.Name) ?? throw new SqlError(137, $"Must declare the scalar variable \"{ssv.Variable.Name}\".", 15);
                v.Value = Assign(v, last[i], ssv.AssignmentKind);
            }
            return;
        }
        ResultSet result;
        try { result = Query(q, fr); }
        catch (SqlError e) when (sel.Into == null && e.Data[nameof(ResultSet)] is ResultSet made)
        {
            Emit(made, done: false); // SQL Server has sent the result's columns before a row fails: the error ends it
            throw;
        }
        if (sel.Into != null)
        {
            CreateTableFrom(sel.Into.BaseIdentifier.Value, result.Cols, fr);
            InsertRows(Tr().TableName(sel.Into), result.Cols.Select(c => c.Name).ToList(), result.Rows);
            DoneCount(0xC3, result.Rows.Count);
            return;
        }
        Emit(result);
    }

    /// <summary>Runs a query and types its columns: the T-SQL expression (by SQL Server's rules), else the SQLite declared type, else the values.</summary>
    ResultSet Query(QueryExpression q, Frame fr)
    {
        var tr = Tr(fr);
        ResultSet rs;
        try { rs = QueryRaw(tr.Emit(q), fr); }
        catch (SqlError e) when (e.Data[nameof(ResultSet)] is ResultSet made)
        {
            e.Data[nameof(ResultSet)] = Type(q, tr, made); // typed as a whole result is
            throw;
        }
        return Type(q, tr, rs);
    }

    ResultSet Type(QueryExpression q, Translator tr, ResultSet rs)
    {
        var types = InferTypes(q, tr, rs.Cols.Count);
        var spec = FirstSpec(q);
        for (int i = 0; i < rs.Cols.Count && types != null; i++)
        {
            if (types[i] != null) rs.Cols[i].Type = types[i];
            if (spec.SelectElements.Count == rs.Cols.Count && spec.SelectElements[i] is SelectScalarExpression sse && sse.ColumnName == null && sse.Expression is not ColumnReferenceExpression) rs.Cols[i].Name = "";
        }
        var scope = spec != null ? tr.Scope(spec) : new List<(string alias, string table)>();
        for (int i = 0; i < rs.Cols.Count; i++)
        {
            if (rs.Cols[i].Type == null)
                foreach (var (_, table) in scope)
                    if (tr.TableColType(table, rs.Cols[i].Name) is SqlType ct) { rs.Cols[i].Type = ct; break; }
            if (rs.Cols[i].Type == null) rs.Cols[i].Type = FromValues(rs.Rows, i);
        }
        return rs;
    }

    /// <summary>The SQL Server type of each result column from the T-SQL text (UNION: by the type rules), or null.</summary>
    static SqlType[] InferTypes(QueryExpression q, Translator tr, int count)
    {
        var cols = tr.QueryColumns(q);
        return cols.Count == count ? cols.Select(c => c.type).ToArray() : null;
    }

    static SqlType FromValues(List<object[]> rows, int i)
    {
        bool anyLong = false, anyDouble = false, anyText = false, anyBlob = false, big = false; int len = 1;
        foreach (var r in rows)
        {
            switch (r[i])
            {
                case long l: anyLong = true; if (l > int.MaxValue || l < int.MinValue) big = true; break;
                case double: anyDouble = true; break;
                case string s: anyText = true; len = Math.Max(len, s.Length); break;
                case byte[]: anyBlob = true; break;
            }
        }
        if (anyBlob) return SqlType.VarBinaryMax;
        if (anyText) return new SqlType("nvarchar", len > 4000 ? -1 : Math.Max(len, 1));
        if (anyDouble) return SqlType.Float;
        if (anyLong && big) return SqlType.BigInt;
        return SqlType.Int;
    }

    void CreateTableFrom(string name, List<Column> cols, Frame fr)
    {
        bool temp = name.StartsWith("#");
        var defs = cols.Select((c, i) => Translator.Q(string.IsNullOrEmpty(c.Name) ? "col" + (i + 1) : c.Name) + " " + c.Type.ToSqlite() + (c.Type.IsString ? " COLLATE TSQL" : ""));
        NonQuery("CREATE " + (temp ? "TEMP " : "") + "TABLE " + Translator.Q(name) + " (" + string.Join(", ", defs) + ")");
        if (temp) fr.TempTables.Add(name);
        _catalog.Clear();
    }

    void InsertRows(string table, List<string> cols, List<object[]> rows)
    {
        if (rows.Count == 0) return;
        int n = cols.Count > 0 ? cols.Count : rows[0].Length;
        string colList = cols.Count > 0 ? " (" + string.Join(", ", cols.Select(Translator.Q)) + ")" : "";
        string sql = "INSERT INTO " + table + colList + " VALUES (" + string.Join(", ", Enumerable.Range(0, n).Select(i => "@v___" + i)) + ")";
        foreach (var r in rows)
        {
            var f = new Frame();
            for (int i = 0; i < n; i++) f.Vars["@__" + i] = new Var { Value = i < r.Length ? r[i] : null };
            Exec(sql, f, null);
        }
    }

    // ------------------------------------------------------------------ INSERT / UPDATE / DELETE

    static string TargetName(TableReference t) => t switch
    {
        NamedTableReference nt => nt.SchemaObject.BaseIdentifier.Value,
        VariableTableReference vt => vt.Variable.Name,
        _ => throw new SqlError(40000, "Unsupported DML target.")
    };

    string TargetSql(TableReference t, Translator tr) => t switch
    {
        NamedTableReference nt => tr.TableName(nt.SchemaObject),
        VariableTableReference vt => Translator.Q(vt.Variable.Name),
        _ => throw new SqlError(40000, "Unsupported DML target.")
    };

    void Insert(InsertStatement ins, Frame fr)
    {
        var spec = ins.InsertSpecification;
        var tr = Tr(fr);
        string target = TargetSql(spec.Target, tr);
        string baseName = TargetName(spec.Target);
        var cols = spec.Columns.Select(c => c.MultiPartIdentifier.Identifiers.Last().Value).ToList();
        string colList = cols.Count > 0 ? " (" + string.Join(", ", cols.Select(Translator.Q)) + ")" : "";
        int n;
        switch (spec.InsertSource)
        {
            case ValuesInsertSource vs when vs.IsDefaultValues:
                n = Exec("INSERT INTO " + target + " DEFAULT VALUES", fr, null); break;
            case ValuesInsertSource vs:
                n = Exec("INSERT INTO " + target + colList + " VALUES " + string.Join(", ", vs.RowValues.Select(r => "(" + string.Join(", ", r.ColumnValues.Select(tr.Emit)) + ")")), fr, null);
                break;
            case SelectInsertSource ss:
                n = Exec("INSERT INTO " + target + colList + " " + tr.Emit(ss.Select), fr, null); break;
            case ExecuteInsertSource es:
                {
                    var sets = new List<ResultSet>();
                    _capture.Push(sets);
                    try { ExecuteSpec(es.Execute, fr); } finally { _capture.Pop(); }
                    var rows = sets.SelectMany(s => s.Rows).ToList();
                    int width = cols.Count > 0 ? cols.Count : TableColumns(baseName).Count;
                    if (cols.Count == 0) cols = TableColumns(baseName).Select(c => c.Name).ToList();
                    rows = rows.Select(r => r.Length == width ? r : r.Take(width).Concat(Enumerable.Repeat<object>(null, Math.Max(0, width - r.Length))).ToArray()).ToList();
                    InsertRows(target, cols, rows);
                    n = rows.Count;
                    break;
                }
            default: throw new SqlError(40000, "Unsupported INSERT source.");
        }
        if (n > 0) UpdateIdentity(baseName);
        DoneCount(0xC3, n);
    }

    void UpdateIdentity(string table)
    {
        if (table.StartsWith("#") || table.StartsWith("@")) return;
        var v = QueryValues("SELECT last FROM __ident WHERE tbl = " + Translator.Lit(table) + " COLLATE NOCASE");
        if (v.Count > 0) _identity = v[0];
    }

    (string realSql, string alias) FindTarget(TableReference target, FromClause from, Translator tr)
    {
        string tname = TargetName(target);
        string found = null, alias = null;
        void Walk(TableReference t)
        {
            switch (t)
            {
                case NamedTableReference nt:
                    string a = nt.Alias?.Value ?? nt.SchemaObject.BaseIdentifier.Value;
                    if (found == null && (a.Equals(tname, StringComparison.OrdinalIgnoreCase)))
                    { found = tr.TableName(nt.SchemaObject); alias = a; }
                    break;
                case JoinTableReference j: Walk(j.FirstTableReference); Walk(j.SecondTableReference); break;
                case JoinParenthesisTableReference jp: Walk(jp.Join); break;
            }
        }
        foreach (var t in from.TableReferences) Walk(t);
        if (found == null) return (TargetSql(target, tr), tname); // target not in FROM: joined by cross product
        return (found, alias);
    }

    void Update(UpdateStatement up, Frame fr)
    {
        var spec = up.UpdateSpecification;
        var tr = Tr(fr);
        tr.Enter(spec.FromClause == null ? new[] { spec.Target } : spec.FromClause.TableReferences.Prepend(spec.Target));
        var sets = new List<(string col, ScalarExpression val)>();
        foreach (var sc in spec.SetClauses)
        {
            if (sc is AssignmentSetClause asc && asc.Column != null)
                sets.Add((asc.Column.MultiPartIdentifier.Identifiers.Last().Value, asc.AssignmentKind == AssignmentKind.Equals ? asc.NewValue
                    : new BinaryExpression { FirstExpression = asc.Column, SecondExpression = asc.NewValue, BinaryExpressionType = asc.AssignmentKind switch { AssignmentKind.AddEquals => BinaryExpressionType.Add, AssignmentKind.SubtractEquals => BinaryExpressionType.Subtract, AssignmentKind.MultiplyEquals => BinaryExpressionType.Multiply, _ => BinaryExpressionType.Divide } }));
            else throw new SqlError(40000, "Unsupported SET clause in UPDATE.");
        }
        string where = spec.WhereClause != null ? tr.Emit(spec.WhereClause.SearchCondition) : null;
        string sql;
        if (spec.FromClause == null)
        {
            sql = "UPDATE " + TargetSql(spec.Target, tr) + " SET " + string.Join(", ", sets.Select(s => Translator.Q(s.col) + " = " + tr.Emit(s.val))) + (where != null ? " WHERE " + where : "");
            if (spec.TopRowFilter != null) sql += (where != null ? " AND" : " WHERE") + " rowid IN (SELECT rowid FROM " + TargetSql(spec.Target, tr) + (where != null ? " WHERE " + where : "") + " LIMIT " + tr.Emit(spec.TopRowFilter.Expression) + ")";
        }
        else
        {
            var (real, alias) = FindTarget(spec.Target, spec.FromClause, tr);
            string from = tr.Emit(spec.FromClause);
            string w = where ?? "1";
            string a = Translator.Q(alias);
            sql = "UPDATE " + real + " AS __u SET " + string.Join(", ", sets.Select(s =>
                    Translator.Q(s.col) + " = (SELECT " + tr.Emit(s.val) + " " + from + " WHERE (" + w + ") AND " + a + ".rowid = __u.rowid LIMIT 1)")) +
                  " WHERE __u.rowid IN (SELECT " + a + ".rowid " + from + " WHERE " + w + ")";
        }
        int n = Exec(sql, fr, null);
        DoneCount(0xC5, n);
    }

    void Delete(DeleteStatement del, Frame fr)
    {
        var spec = del.DeleteSpecification;
        var tr = Tr(fr);
        tr.Enter(spec.FromClause == null ? new[] { spec.Target } : spec.FromClause.TableReferences.Prepend(spec.Target));
        string where = spec.WhereClause != null ? tr.Emit(spec.WhereClause.SearchCondition) : null;
        string sql;
        if (spec.FromClause == null)
            sql = "DELETE FROM " + TargetSql(spec.Target, tr) + (where != null ? " WHERE " + where : "");
        else
        {
            var (real, alias) = FindTarget(spec.Target, spec.FromClause, tr);
            sql = "DELETE FROM " + real + " WHERE rowid IN (SELECT " + Translator.Q(alias) + ".rowid " + tr.Emit(spec.FromClause) + (where != null ? " WHERE " + where : "") + ")";
        }
        if (spec.TopRowFilter != null && spec.FromClause == null)
            sql = "DELETE FROM " + TargetSql(spec.Target, tr) + " WHERE rowid IN (SELECT rowid FROM " + TargetSql(spec.Target, tr) + (where != null ? " WHERE " + where : "") + " LIMIT " + tr.Emit(spec.TopRowFilter.Expression) + ")";
        int n = Exec(sql, fr, null);
        DoneCount(0xC4, n);
    }

    // ------------------------------------------------------------------ DDL

    string ColumnSql(ColumnDefinition col, Translator tr, List<string> pk, out (string col, long seed, long incr)? identity, bool forAlter = false)
    {
        identity = null;
        string name = col.ColumnIdentifier.Value;
        if (col.ComputedColumnExpression != null)
            return Translator.Q(name) + " AS (" + tr.Emit(col.ComputedColumnExpression) + ")";
        var t = SqlType.FromDom(col.DataType);
        var sb = new System.Text.StringBuilder(Translator.Q(name) + " " + t.ToSqlite());
        if (t.IsString) sb.Append(" COLLATE TSQL");
        bool notNull = false, isPk = false, unique = false; string dflt = null;
        foreach (var c in col.Constraints)
        {
            switch (c)
            {
                case NullableConstraintDefinition n: notNull = !n.Nullable; break;
                case UniqueConstraintDefinition u: if (u.IsPrimaryKey) { isPk = true; notNull = true; } else unique = true; break;
                case DefaultConstraintDefinition d: dflt = tr.Emit(d.Expression); break;
            }
        }
        if (col.DefaultConstraint != null) dflt = tr.Emit(col.DefaultConstraint.Expression);
        if (col.IdentityOptions != null)
        {
            long seed = col.IdentityOptions.IdentitySeed != null ? System.Convert.ToInt64(Scalar(col.IdentityOptions.IdentitySeed, null)) : 1;
            long incr = col.IdentityOptions.IdentityIncrement != null ? System.Convert.ToInt64(Scalar(col.IdentityOptions.IdentityIncrement, null)) : 1;
            identity = (name, seed, incr);
            notNull = false;
        }
        if (notNull && !(forAlter && dflt == null)) sb.Append(" NOT NULL");
        if (dflt != null) sb.Append(" DEFAULT (" + dflt + ")");
        if (unique && !forAlter) sb.Append(" UNIQUE");
        if (isPk) pk?.Add(name);
        return sb.ToString();
    }

    void CreateTable(CreateTableStatement ct, Frame fr)
    {
        var tr = Tr();
        string name = ct.SchemaObjectName.BaseIdentifier.Value;
        bool temp = name.StartsWith("#");
        var parts = new List<string>(); var pk = new List<string>();
        (string col, long seed, long incr)? identity = null;
        foreach (var col in ct.Definition.ColumnDefinitions)
        {
            parts.Add(ColumnSql(col, tr, pk, out var id));
            if (id != null) identity = id;
        }
        foreach (var tc in ct.Definition.TableConstraints)
        {
            if (tc is UniqueConstraintDefinition u)
            {
                var cols = u.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList();
                if (u.IsPrimaryKey) pk.AddRange(cols);
                else parts.Add("UNIQUE (" + string.Join(", ", cols.Select(Translator.Q)) + ")");
            }
        }
        if (pk.Count > 0) parts.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Translator.Q)) + ")");
        string target = ct.SchemaObjectName.DatabaseIdentifier != null ? tr.TableName(ct.SchemaObjectName) : Translator.Q(name);
        if (!temp && TableExists(name)) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
        NonQuery("CREATE " + (temp ? "TEMP " : "") + "TABLE " + target + " (" + string.Join(", ", parts) + ")");
        if (identity != null && !temp) SetupIdentity(name, identity.Value.col, identity.Value.seed, identity.Value.incr);
        if (temp) fr.TempTables.Add(name);
        _catalog.Clear();
    }

    void SetupIdentity(string table, string col, long seed, long incr)
    {
        string t = Translator.Lit(table), T = Translator.Q(table), C = Translator.Q(col);
        NonQuery($"INSERT OR REPLACE INTO __ident(tbl, col, seed, incr, last) VALUES ({t}, {Translator.Lit(col)}, {seed}, {incr}, {seed - incr});" +
                 $"DROP TRIGGER IF EXISTS {Translator.Q("__id_" + table)}; DROP TRIGGER IF EXISTS {Translator.Q("__idx_" + table)};" +
                 $"CREATE TRIGGER {Translator.Q("__id_" + table)} AFTER INSERT ON {T} FOR EACH ROW WHEN NEW.{C} IS NULL BEGIN " +
                 $"UPDATE __ident SET last = last + incr WHERE tbl = {t}; UPDATE {T} SET {C} = (SELECT last FROM __ident WHERE tbl = {t}) WHERE rowid = NEW.rowid; END;" +
                 $"CREATE TRIGGER {Translator.Q("__idx_" + table)} AFTER INSERT ON {T} FOR EACH ROW WHEN NEW.{C} IS NOT NULL BEGIN " +
                 $"UPDATE __ident SET last = CASE WHEN incr > 0 THEN max(last, NEW.{C}) ELSE min(last, NEW.{C}) END WHERE tbl = {t}; END;");
    }

    void DropObjects(IList<SchemaObjectName> objects, bool ifExists, string kind, Frame fr)
    {
        foreach (var o in objects)
        {
            string name = o.BaseIdentifier.Value;
            if (kind == "table")
            {
                if (name.StartsWith("#")) { NonQuery("DROP TABLE " + (ifExists ? "IF EXISTS " : "") + "temp." + Translator.Q(name)); continue; }
                if (!TableExists(name, "table"))
                {
                    if (ifExists) continue;
                    throw new SqlError(3701, $"Cannot drop the table '{name}', because it does not exist or you do not have permission.", 11);
                }
                NonQuery("DROP TABLE " + Translator.Q(name) + "; DELETE FROM __ident WHERE tbl = " + Translator.Lit(name) + " COLLATE NOCASE");
            }
            else if (kind == "view")
            {
                if (!TableExists(name, "view"))
                {
                    if (ifExists) continue;
                    throw new SqlError(3701, $"Cannot drop the view '{name}', because it does not exist or you do not have permission.", 11);
                }
                NonQuery("DROP VIEW " + Translator.Q(name) + "; DELETE FROM __viewcols WHERE view = " + Translator.Lit(name) + "; DELETE FROM __modules WHERE name = " + Translator.Lit(name));
            }
            else
            {
                int n = Exec("DELETE FROM __modules WHERE name = " + Translator.Lit(name), null, null);
                if (n == 0 && !ifExists) throw new SqlError(3701, $"Cannot drop the {kind} '{name}', because it does not exist or you do not have permission.", 11);
            }
        }
        _catalog.Clear();
    }

    static string ModuleText(TSqlFragment f)
    {
        var sb = new System.Text.StringBuilder();
        for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++) sb.Append(f.ScriptTokenStream[i].Text);
        return sb.ToString();
    }

    void SaveModule(string name, string type, string text, bool replace)
    {
        bool exists = QueryValues("SELECT 1 FROM __modules WHERE name = " + Translator.Lit(name)).Count > 0;
        if (!replace && exists) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
        NonQuery("INSERT OR REPLACE INTO __modules(name, type, definition, created) VALUES (" + Translator.Lit(name) + ", " + Translator.Lit(type) + ", " +
                 Translator.Lit(text) + ", " + Translator.Lit(SqlType.ToDateText(DateTime.Now)) + ")");
    }

    void CreateView(ViewStatementBody v, bool replace)
    {
        string name = v.SchemaObjectName.BaseIdentifier.Value;
        var tr = Tr();
        bool exists = TableExists(name, "view");
        if (exists && !replace) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
        if (!exists && v is AlterViewStatement) throw new SqlError(208, $"Invalid object name '{name}'.");
        string cols = v.Columns.Count > 0 ? " (" + string.Join(", ", v.Columns.Select(c => Translator.Q(c.Value))) + ")" : "";
        string select = tr.Emit(v.SelectStatement.QueryExpression);
        QueryRaw("SELECT * FROM (" + select + ") WHERE 0", null); // a view SQL Server rejects leaves the old one as it was
        if (exists) NonQuery("DROP VIEW " + Translator.Q(name));
        NonQuery("CREATE VIEW " + Translator.Q(name) + cols + " AS " + select);
        // its column types come from this text when it is read (TableColumns), as SQL Server expands a view
        SaveModule(name, "V", ModuleText(v), true);
        _catalog.Clear();
    }

    void CreateProcedure(ProcedureStatementBody pb)
    {
        string name = pb.ProcedureReference.Name.BaseIdentifier.Value;
        bool exists = QueryValues("SELECT 1 FROM __modules WHERE name = " + Translator.Lit(name)).Count > 0;
        if (pb is AlterProcedureStatement && !exists) throw new SqlError(208, $"Invalid object name '{name}'.");
        SaveModule(name, "P", ModuleText(pb), pb is not CreateProcedureStatement);
    }

    void AlterAdd(AlterTableAddTableElementStatement aa)
    {
        var tr = Tr();
        string name = aa.SchemaObjectName.BaseIdentifier.Value;
        string T = tr.TableName(aa.SchemaObjectName);
        foreach (var col in aa.Definition.ColumnDefinitions)
        {
            if (TableColumn(name, col.ColumnIdentifier.Value) != null)
                throw new SqlError(2705, $"Column names in each table must be unique. Column name '{col.ColumnIdentifier.Value}' in table '{name}' is specified more than once.");
            bool isPk = col.Constraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey);
            NonQuery("ALTER TABLE " + T + " ADD COLUMN " + ColumnSql(col, tr, null, out var id, forAlter: true));
            _catalog.Clear();
            if (id != null)
            {
                var (c, seed, incr) = id.Value;
                NonQuery($"UPDATE {T} SET {Translator.Q(c)} = {seed} + {incr} * (SELECT count(*) FROM {T} AS __t WHERE __t.rowid < {T}.rowid)");
                SetupIdentity(name, c, seed, incr);
                NonQuery($"UPDATE __ident SET last = coalesce((SELECT {(incr > 0 ? "max" : "min")}({Translator.Q(c)}) FROM {T}), {seed - incr}) WHERE tbl = {Translator.Lit(name)}");
            }
        }
        // constraints added later (PRIMARY KEY, UNIQUE, DEFAULT ... FOR col) are recorded by rebuilding the table definition
        foreach (var tc in aa.Definition.TableConstraints)
        {
            if (tc is DefaultConstraintDefinition dc && dc.Column != null)
                RewriteColumn(name, dc.Column.Value, null, null, tr.Emit(dc.Expression));
            else if (tc is UniqueConstraintDefinition u)
            {
                var cols = u.Columns.Select(c => Translator.Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value));
                NonQuery("CREATE UNIQUE INDEX IF NOT EXISTS " + Translator.Q((u.ConstraintIdentifier?.Value ?? "UQ_" + name)) + " ON " + Translator.Q(name) + " (" + string.Join(", ", cols) + ")");
            }
        }
        _catalog.Clear();
    }

    void AlterColumn(AlterTableAlterColumnStatement ac)
    {
        string name = ac.SchemaObjectName.BaseIdentifier.Value;
        string col = ac.ColumnIdentifier.Value;
        if (TableColumn(name, col) == null) throw new SqlError(4924, $"ALTER TABLE ALTER COLUMN failed because column '{col}' does not exist in table '{name}'.");
        if (ac.DataType == null) return;
        var t = SqlType.FromDom(ac.DataType);
        bool? notNull = ac.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NoOptionDefined ? null : ac.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NotNull;
        RewriteColumn(name, col, t, notNull, null);
        if (t.IsNumeric)
            NonQuery($"UPDATE {Translator.Q(name)} SET {Translator.Q(col)} = round({Translator.Q(col)}, {t.Scale}) WHERE typeof({Translator.Q(col)}) = 'real'");
    }

    /// <summary>Changes a column's declared type, nullability or default in the table's stored definition.</summary>
    void RewriteColumn(string table, string col, SqlType type, bool? notNull, string dflt)
    {
        var sql = QueryValues("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = " + Translator.Lit(table) + " COLLATE NOCASE").FirstOrDefault() as string
            ?? throw new SqlError(208, $"Invalid object name '{table}'.");
        int open = sql.IndexOf('(');
        var body = sql.Substring(open + 1, sql.LastIndexOf(')') - open - 1);
        var parts = SplitTop(body);
        for (int i = 0; i < parts.Count; i++)
        {
            var p = parts[i].Trim();
            if (!p.StartsWith("[" + col + "]", StringComparison.OrdinalIgnoreCase)) continue;
            var rest = p.Substring(col.Length + 2).Trim();
            var words = rest.Split(' ', 2);
            string decl = type != null ? type.ToSqlite() : words[0];
            string tail = words.Length > 1 ? words[1] : "";
            tail = tail.Replace("COLLATE TSQL", "").Trim();
            if (notNull == true && !tail.Contains("NOT NULL")) tail = "NOT NULL " + tail;
            if (notNull == false) tail = tail.Replace("NOT NULL", "");
            if (dflt != null)
            {
                int d = tail.IndexOf("DEFAULT", StringComparison.Ordinal);
                if (d >= 0) tail = tail.Substring(0, d);
                tail += " DEFAULT (" + dflt + ")";
            }
            var st = type ?? SqlType.FromSqlite(decl);
            parts[i] = "[" + col + "] " + decl + (st != null && st.IsString ? " COLLATE TSQL" : "") + " " + tail.Trim();
        }
        var newSql = sql.Substring(0, open + 1) + string.Join(", ", parts) + ")";
        long ver = (long)QueryValues("PRAGMA schema_version")[0];
        NonQuery("PRAGMA writable_schema = ON");
        try
        {
            Exec("UPDATE sqlite_master SET sql = @v_sql WHERE type = 'table' AND name = " + Translator.Lit(table) + " COLLATE NOCASE", FrameWith("@sql", newSql), null);
            NonQuery("PRAGMA schema_version = " + (ver + 1));
        }
        finally { NonQuery("PRAGMA writable_schema = OFF"); }
        _catalog.Clear();
        var check = QueryValues("PRAGMA integrity_check(1)");
    }

    static Frame FrameWith(string name, object value) { var f = new Frame(); f.Vars[name] = new Var { Name = name, Value = value }; return f; }

    static List<string> SplitTop(string s)
    {
        var list = new List<string>(); int depth = 0, start = 0; bool quote = false; char q = ' ';
        for (int i = 0; i < s.Length; i++)
        {
            char c = s[i];
            if (quote) { if (c == q) quote = false; continue; }
            if (c == '\'' || c == '"') { quote = true; q = c; }
            else if (c == '[') { quote = true; q = ']'; }
            else if (c == '(') depth++;
            else if (c == ')') depth--;
            else if (c == ',' && depth == 0) { list.Add(s.Substring(start, i - start)); start = i + 1; }
        }
        list.Add(s.Substring(start));
        return list;
    }

    void AlterDrop(AlterTableDropTableElementStatement ad)
    {
        string name = ad.SchemaObjectName.BaseIdentifier.Value;
        foreach (var el in ad.AlterTableDropTableElements)
        {
            if (el.TableElementType == TableElementType.Column)
            {
                if (TableColumn(name, el.Name.Value) == null)
                {
                    if (el.IsIfExists) continue;
                    throw new SqlError(4924, $"ALTER TABLE DROP COLUMN failed because column '{el.Name.Value}' does not exist in table '{name}'.");
                }
                NonQuery("ALTER TABLE " + Translator.Q(name) + " DROP COLUMN " + Translator.Q(el.Name.Value));
            }
            // constraints: nothing is kept for them apart from the column definition
        }
        _catalog.Clear();
    }

    void CreateIndex(CreateIndexStatement ci)
    {
        string tbl = ci.OnName.BaseIdentifier.Value;
        if (tbl.StartsWith("#")) return;
        var cols = ci.Columns.Select(c => Translator.Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : ""));
        NonQuery("CREATE " + (ci.Unique ? "UNIQUE " : "") + "INDEX " + Translator.Q(ci.Name.Value) + " ON " + Translator.Q(tbl) + " (" + string.Join(", ", cols) + ")");
    }

    void DeclareTableVariable(DeclareTableVariableStatement tv, Frame fr)
    {
        var b = tv.Body;
        var tr = Tr();
        var parts = b.Definition.ColumnDefinitions.Select(c => ColumnSql(c, tr, null, out _)).ToList();
        string name = b.VariableName.Value;
        NonQuery("DROP TABLE IF EXISTS temp." + Translator.Q(name) + "; CREATE TEMP TABLE " + Translator.Q(name) + " (" + string.Join(", ", parts) + ")");
        fr.TempTables.Add(name);
        _catalog.Clear();
    }

    // ------------------------------------------------------------------ EXEC and procedures

    sealed class Arg { public string Name; public object Value; public SqlType Type; public string OutVar; }

    static readonly ConcurrentDictionary<string, ProcedureStatementBody> _parsedProcs = new();

    void Execute(ExecuteStatement ex, Frame fr) => ExecuteSpec(ex.ExecuteSpecification, fr);

    void ExecuteSpec(ExecuteSpecification spec, Frame fr)
    {
        switch (spec.ExecutableEntity)
        {
            case ExecutableStringList sl:
                {
                    string sql = string.Concat(sl.Strings.Select(s => SqlType.ToText(Scalar(s, fr)) ?? ""));
                    _depth++;
                    try { RunStatements(AllStatements(Parse(sql)), new Frame(), batch: true); }
                    finally { _depth--; }
                    return;
                }
            case ExecutableProcedureReference pr:
                {
                    var pref = pr.ProcedureReference;
                    string name = pref.ProcedureReference != null ? pref.ProcedureReference.Name.BaseIdentifier.Value : SqlType.ToText(Scalar(pref.ProcedureVariable, fr));
                    var args = pr.Parameters.Select(p => new Arg
                    {
                        Name = p.Variable?.Name,
                        Value = Scalar(p.ParameterValue, fr),
                        Type = p.ParameterValue is VariableReference vr ? fr.Lookup(vr.Name)?.Type : null,
                        OutVar = p.IsOutput && p.ParameterValue is VariableReference ov ? ov.Name : null
                    }).ToList();
                    bool top = _depth == 0 && _capture.Count == 0;
                    int status = CallProcedure(name, args, fr);
                    if (spec.Variable != null) { var v = fr.Lookup(spec.Variable.Name); if (v != null) v.Value = v.Type?.Coerce((long)status) ?? (long)status; }
                    if (top) { Out.U8(0x79); Out.I32(status); Out.Done(0xFE, 0x01, 0xE0, 0); }
                    return;
                }
        }
        throw new SqlError(40000, "Unsupported EXEC form.");
    }

    int CallProcedure(string name, List<Arg> args, Frame caller)
    {
        switch (name.ToLowerInvariant())
        {
            case "sp_executesql":
                {
                    string sql = SqlType.ToText(args.Count > 0 ? args[0].Value : null) ?? "";
                    var f = new Frame();
                    var decls = args.Count > 1 ? ParseParamDecl(SqlType.ToText(args[1].Value)) : new List<(string, SqlType)>();
                    for (int i = 2; i < args.Count; i++)
                    {
                        var a = args[i];
                        string pname = a.Name ?? (i - 2 < decls.Count ? decls[i - 2].Item1 : "@p" + i);
                        var decl = decls.FirstOrDefault(d => d.Item1.Equals(pname, StringComparison.OrdinalIgnoreCase));
                        f.Vars[pname] = new Var { Name = pname, Type = decl.Item2 ?? a.Type, Value = decl.Item2 != null ? decl.Item2.Coerce(a.Value) : a.Value };
                    }
                    foreach (var d in decls) if (f.Lookup(d.Item1) == null) f.Declare(d.Item1, d.Item2);
                    _depth++;
                    try { RunStatements(AllStatements(Parse(sql)), f, batch: true); }
                    finally { _depth--; }
                    for (int i = 2; i < args.Count; i++)
                        if (args[i].OutVar != null) { var cv = caller.Lookup(args[i].OutVar); var pv = f.Lookup(args[i].Name ?? decls[i - 2].Item1); if (cv != null && pv != null) cv.Value = cv.Type?.Coerce(pv.Value) ?? pv.Value; }
                    return 0;
                }
            case "sp_rename":
                {
                    string from = SqlType.ToText(args[0].Value), to = SqlType.ToText(args[1].Value);
                    string kind = args.Count > 2 ? SqlType.ToText(args[2].Value) : null;
                    var parts = from.Split('.').Select(Translator.Unquote).ToArray();
                    if (string.Equals(kind, "COLUMN", StringComparison.OrdinalIgnoreCase))
                        NonQuery("ALTER TABLE " + Translator.Q(parts[^2]) + " RENAME COLUMN " + Translator.Q(parts[^1]) + " TO " + Translator.Q(to));
                    else
                    {
                        NonQuery("ALTER TABLE " + Translator.Q(parts[^1]) + " RENAME TO " + Translator.Q(to));
                        NonQuery("UPDATE __ident SET tbl = " + Translator.Lit(to) + " WHERE tbl = " + Translator.Lit(parts[^1]));
                    }
                    _catalog.Clear();
                    return 0;
                }
            case "sp_addextendedproperty": case "sp_updateextendedproperty": case "sp_dropextendedproperty": case "sp_configure":
            case "sp_dboption": case "sp_changedbowner": case "sp_detach_db": case "sp_reset_connection": case "sp_fulltext_database":
                return 0;
        }
        var body = LoadProcedure(name);
        var fr = new Frame();
        var ps = body.Parameters;
        int positional = 0;
        var given = new Dictionary<string, Arg>(StringComparer.OrdinalIgnoreCase);
        foreach (var a in args)
        {
            if (a.Name != null) given[a.Name] = a;
            else if (positional < ps.Count) given[ps[positional++].VariableName.Value] = a;
            else throw new SqlError(8144, $"Procedure or function {name} has too many arguments specified.");
        }
        foreach (var p in ps)
        {
            var t = SqlType.FromDom(p.DataType);
            string pn = p.VariableName.Value;
            if (given.TryGetValue(pn, out var a)) fr.Declare(pn, t, a.Value is string s && s == "DEFAULT" && false ? null : a.Value);
            else if (p.Value != null) fr.Declare(pn, t, Scalar(p.Value, fr));
            else throw new SqlError(201, $"Procedure or function '{name}' expects parameter '{pn}', which was not supplied.");
        }
        _depth++;
        try
        {
            RunStatements(body.StatementList?.Statements ?? (IEnumerable<TSqlStatement>)Array.Empty<TSqlStatement>(), fr, batch: true);
        }
        finally
        {
            _depth--;
            foreach (var t in fr.TempTables) { try { NonQuery("DROP TABLE IF EXISTS temp." + Translator.Q(t)); } catch { } }
        }
        foreach (var p in ps)
        {
            var pn = p.VariableName.Value;
            if (given.TryGetValue(pn, out var a) && a.OutVar != null)
            {
                var cv = caller.Lookup(a.OutVar);
                if (cv != null) cv.Value = cv.Type?.Coerce(fr.Lookup(pn)?.Value) ?? fr.Lookup(pn)?.Value;
            }
            if (given.TryGetValue(pn, out var a2)) a2.Value = fr.Lookup(pn)?.Value;
        }
        return fr.ReturnValue == null ? 0 : (int)System.Convert.ToInt64(fr.ReturnValue);
    }

    ProcedureStatementBody LoadProcedure(string name)
    {
        var text = QueryValues("SELECT definition FROM __modules WHERE name = " + Translator.Lit(name) + " AND type = 'P'").FirstOrDefault() as string;
        if (text == null) throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        return _parsedProcs.GetOrAdd(text, t =>
        {
            var tree = Parse(t);
            return AllStatements(tree).OfType<ProcedureStatementBody>().FirstOrDefault() ?? throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        });
    }

    static List<(string, SqlType)> ParseParamDecl(string decl)
    {
        var list = new List<(string, SqlType)>();
        if (string.IsNullOrWhiteSpace(decl)) return list;
        foreach (var part in SplitTop(decl))
        {
            var p = part.Trim();
            if (p.Length == 0) continue;
            int sp = p.IndexOfAny(new[] { ' ', '\t', '\n', '\r' });
            if (sp < 0) continue;
            string name = p.Substring(0, sp);
            string type = p.Substring(sp + 1).Trim();
            foreach (var kw in new[] { " OUTPUT", " OUT", " READONLY" })
                if (type.EndsWith(kw, StringComparison.OrdinalIgnoreCase)) type = type.Substring(0, type.Length - kw.Length).Trim();
            int eq = type.IndexOf('=');
            if (eq >= 0) type = type.Substring(0, eq).Trim();
            if (type.StartsWith("as ", StringComparison.OrdinalIgnoreCase)) type = type.Substring(3).Trim();
            list.Add((name, SqlType.FromSqlite(type.Replace("[", "").Replace("]", "").Replace(" ", ""))));
        }
        return list;
    }

    /// <summary>A procedure called by RPC (CommandType.StoredProcedure); returns its return status.</summary>
    public int RunProcedureRpc(string name, List<Param> ps)
    {
        var args = ps.Select(p => new Arg { Name = string.IsNullOrEmpty(p.Name) ? null : p.Name, Value = p.Value, Type = p.Type }).ToList();
        name = name.Split('.').Select(Translator.Unquote).Last();
        int status = 0;
        _depth++;
        try { status = CallProcedure(name, args, new Frame()); }
        catch (SqlError e) { WriteError(e); }
        finally { _depth--; }
        for (int i = 0; i < ps.Count; i++) if (ps[i].Output) ps[i].Value = args[i].Value;
        return status;
    }

    // ------------------------------------------------------------------ cursors

    static string CursorName(CursorId c, Frame fr)
    {
        if (c.Name.Identifier != null) return c.Name.Identifier.Value;
        if (c.Name.ValueExpression is VariableReference vr) return vr.Name;
        return c.Name.Value;
    }

    void OpenCursor(string name, Frame fr)
    {
        if (!_cursors.TryGetValue(name, out var c)) throw new SqlError(16916, $"A cursor with the name '{name}' does not exist.");
        c.Data = Query(c.Select.QueryExpression, fr);
        c.Pos = -1; c.Open = true;
    }

    void Fetch(FetchCursorStatement fc, Frame fr)
    {
        string name = CursorName(fc.Cursor, fr);
        if (!_cursors.TryGetValue(name, out var c) || !c.Open) throw new SqlError(16917, $"Cursor is not open.");
        var o = fc.FetchType?.Orientation ?? FetchOrientation.Next;
        int pos = o switch
        {
            FetchOrientation.First => 0,
            FetchOrientation.Last => c.Data.Rows.Count - 1,
            FetchOrientation.Prior => c.Pos - 1,
            FetchOrientation.Absolute => (int)System.Convert.ToInt64(Scalar(fc.FetchType.RowOffset, fr)) - 1,
            FetchOrientation.Relative => c.Pos + (int)System.Convert.ToInt64(Scalar(fc.FetchType.RowOffset, fr)),
            _ => c.Pos + 1
        };
        c.Pos = Math.Max(-1, Math.Min(pos, c.Data.Rows.Count));
        if (c.Pos < 0 || c.Pos >= c.Data.Rows.Count) { _fetchStatus = -1; return; }
        _fetchStatus = 0;
        var row = c.Data.Rows[c.Pos];
        if (fc.IntoVariables.Count == 0)
        {
            Emit(new ResultSet { Cols = c.Data.Cols, Rows = new List<object[]> { row } });
            return;
        }
        if (fc.IntoVariables.Count != row.Length)
            throw new SqlError(16924, "Cursorfetch: The number of variables declared in the INTO list must match that of selected columns.");
        for (int i = 0; i < row.Length; i++)
        {
            var v = fr.Lookup(fc.IntoVariables[i].Name) ?? throw new SqlError(137, $"Must declare the scalar variable \"{fc.IntoVariables[i].Name}\".", 15);
            v.Value = v.Type == null ? row[i] : v.Type.Coerce(row[i]);
        }
    }
}
