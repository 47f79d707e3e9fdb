// A small stand-in for SQL Server (TDS in front of SQLite): runs T-SQL batches for one session.
// Statements that map to SQLite are translated (Translator) and run there; control flow,
// variables, procedures, cursors, transactions, identity, backup and restore are done here.
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using SQLitePCL;

namespace SqlServerStub;

public sealed class Var { public string Name; public SqlType Type; public object Value; }

public sealed class Frame
{
    public readonly Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public readonly List<string> TempTables = new();
    public object ReturnValue;
    public Var Lookup(string name) => Vars.TryGetValue(name.StartsWith("@") ? name : "@" + name, out var v) ? v : null;
    public void Declare(string name, SqlType t, object value = null) => Vars[name] = new Var { Name = name, Type = t, Value = t == null ? value : t.Coerce(value) };
}

public sealed class ResultSet
{
    public List<Column> Cols = new();
    public List<object[]> Rows = new();
}

sealed class Cursor
{
    public SelectStatement Select; public ResultSet Data; public int Pos = -1; public bool Open;
}

enum Signal { Next, Break, Continue, Return }

public sealed partial class Executor : IDisposable
{
    readonly Server S;
    public string Database;
    SqliteConnection _conn;
    sqlite3 Db => _conn.Handle;
    public TokenWriter Out = new();
    public bool LastError;
    int _depth;                    // > 0 inside procedures / dynamic SQL: DONEINPROC
    bool _noCount, _fmtOnly, _browse;
    object _identity;
    long _rowCount;
    int _fetchStatus = -1, _error, _tranCount;
    string _errorMessage;
    readonly Dictionary<string, Cursor> _cursors = new(StringComparer.OrdinalIgnoreCase);
    readonly HashSet<string> _attached = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, List<Column>> _catalog = new(StringComparer.OrdinalIgnoreCase);
    readonly Stack<List<ResultSet>> _capture = new();
    static readonly byte[] TranDescriptor = { 1, 0, 0, 0, 0, 0, 0, 0 };

    public static readonly HashSet<string> SystemViews = new(StringComparer.OrdinalIgnoreCase)
        { "sysobjects", "syscolumns", "sysdatabases", "sysaltfiles", "sysindexes", "systypes" };

    public Executor(Server s) { S = s; }

    public void Dispose() { _conn?.Dispose(); _conn = null; }

    // ------------------------------------------------------------------ connection

    public void Use(string db)
    {
        S.EnsureDatabase(db);
        if (_tranCount > 0 && _conn != null) throw new SqlError(226, "USE statement not allowed within multi-statement transaction.");
        OpenFile(db);
    }

    public void OpenFile(string db)
    {
        _conn?.Dispose();
        _attached.Clear(); _catalog.Clear();
        var path = S.DbPath(db);
        _conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false, DefaultTimeout = 30 }.ToString());
        _conn.Open();
        Database = db;
        Functions.Register(_conn, this);
        NonQuery("PRAGMA journal_mode=WAL; PRAGMA busy_timeout=15000; PRAGMA legacy_alter_table=ON; PRAGMA recursive_triggers=OFF;");
        NonQuery("CREATE TABLE IF NOT EXISTS __modules(name TEXT PRIMARY KEY COLLATE NOCASE, type TEXT, definition TEXT, created TEXT);" +
                 "CREATE TABLE IF NOT EXISTS __ident(tbl TEXT PRIMARY KEY COLLATE NOCASE, col TEXT, seed, incr, last);" +
                 "CREATE TABLE IF NOT EXISTS __viewcols(view TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, type TEXT);");
        CreateSystemViews();
    }

    public string Attach(string db)
    {
        if (db.Equals(Database, StringComparison.OrdinalIgnoreCase)) return "main";
        if (_attached.Contains(db)) return db.ToLowerInvariant();
        S.EnsureDatabase(db);
        NonQuery("ATTACH DATABASE " + Translator.Lit(S.DbPath(db)) + " AS " + Translator.Q(db.ToLowerInvariant()));
        _attached.Add(db);
        return db.ToLowerInvariant();
    }

    public void BeginReply() { Out = new TokenWriter(); LastError = false; _catalog.Clear(); }

    public void Reset(bool rollback)
    {
        if (rollback && _tranCount > 0) { try { NonQuery("ROLLBACK"); } catch { } _tranCount = 0; }
        _noCount = _fmtOnly = _browse = false;
        _identity = null; _cursors.Clear();
        try
        {
            foreach (var t in QueryValues("SELECT name FROM temp.sqlite_master WHERE type='table' AND name NOT IN ('sysdatabases', 'sysaltfiles')"))
                NonQuery("DROP TABLE temp." + Translator.Q((string)t));
            RefreshDatabases();
        }
        catch { }
    }

    // ------------------------------------------------------------------ transactions

    public void BeginTran()
    {
        if (_tranCount == 0) NonQuery("BEGIN IMMEDIATE");
        _tranCount++;
        Out.EnvChange(8, TranDescriptor, Array.Empty<byte>());
    }

    public void CommitTran()
    {
        if (_tranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--_tranCount == 0) { NonQuery("COMMIT"); Out.EnvChange(9, Array.Empty<byte>(), TranDescriptor); }
    }

    public void RollbackTran()
    {
        if (_tranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        _tranCount = 0;
        NonQuery("ROLLBACK");
        Out.EnvChange(10, Array.Empty<byte>(), TranDescriptor);
    }

    // ------------------------------------------------------------------ batches

    public static TSqlFragment Parse(string sql)
    {
        var parser = new TSql160Parser(false);
        var tree = parser.Parse(new StringReader(sql), out IList<ParseError> errors);
        if (errors.Count > 0)
        {
            var e = errors[0];
            throw new SqlError(102, e.Message.Contains("Incorrect syntax") ? e.Message : $"Incorrect syntax near line {e.Line}: {e.Message}", 15);
        }
        return tree;
    }

    /// <summary>Runs a batch from the client (final: ends with DONE) or from sp_executesql (an RPC).</summary>
    public void RunBatch(string sql, Dictionary<string, Param> args, bool final)
    {
        var frame = new Frame();
        if (args != null)
            foreach (var p in args.Values)
                frame.Vars[p.Name.StartsWith("@") ? p.Name : "@" + p.Name] = new Var { Name = p.Name, Type = p.Type, Value = p.Value };
        if (!final) _depth++;
        try
        {
            var tree = Parse(sql);
            RunStatements(AllStatements(tree), frame, batch: true);
        }
        catch (SqlError e) { WriteError(e); }
        finally { if (!final) _depth--; }
        if (args != null)
            foreach (var p in args.Values)
                if (p.Output) p.Value = frame.Lookup(p.Name)?.Value;
        if (final) Out.Done(0xFD, LastError ? 2 : 0, 0, 0);
    }

    static IEnumerable<TSqlStatement> AllStatements(TSqlFragment tree)
    {
        if (tree is TSqlScript sc) foreach (var b in sc.Batches) foreach (var s in b.Statements) yield return s;
    }

    /// <summary>Runs a schema script (batches separated by GO); errors are reported and skipped.</summary>
    public void RunScript(string script, TextWriter log)
    {
        var parser = new TSql160Parser(false);
        var tree = parser.Parse(new StringReader(script), out IList<ParseError> errors);
        foreach (var e in errors) log.WriteLine($"schema: line {e.Line}: {e.Message}");
        var frame = new Frame();
        foreach (var st in AllStatements(tree))
        {
            Out = new TokenWriter();
            try { Run(st, frame); }
            catch (SqlError e) { log.WriteLine($"schema: line {st.StartLine}: {e.Message}"); }
        }
        Out = new TokenWriter();
    }

    void WriteError(SqlError e)
    {
        _error = e.Number; _errorMessage = e.Message;
        Out.Error(e);
        Out.Done(_depth > 0 ? (byte)0xFF : (byte)0xFD, 0x02 | 0x01, 0, 0);
        LastError = true;
    }

    /// <summary>A variable is known from its DECLARE to the end of the batch or procedure, whatever block holds
    /// the DECLARE (one in an IF branch is known in the ELSE too): declare them all, NULL, before running.</summary>
    static void DeclareAll(IEnumerable<TSqlStatement> sts, Frame fr)
    {
        var v = new DeclareFinder();
        foreach (var st in sts) st.Accept(v);
        foreach (var d in v.Found)
            if (fr.Lookup(d.VariableName.Value) == null) fr.Declare(d.VariableName.Value, SqlType.FromDom(d.DataType));
    }

    sealed class DeclareFinder : TSqlFragmentVisitor
    {
        public readonly List<DeclareVariableElement> Found = new();
        public override void Visit(DeclareVariableStatement node) => Found.AddRange(node.Declarations);
        public override void ExplicitVisit(CreateProcedureStatement node) { }
        public override void ExplicitVisit(AlterProcedureStatement node) { }
        public override void ExplicitVisit(CreateOrAlterProcedureStatement node) { }
        public override void ExplicitVisit(CreateFunctionStatement node) { }
        public override void ExplicitVisit(AlterFunctionStatement node) { }
        public override void ExplicitVisit(CreateOrAlterFunctionStatement node) { }
    }

    Signal RunStatements(IEnumerable<TSqlStatement> sts, Frame fr, bool batch = false)
    {
        if (batch) DeclareAll(sts, fr);
        foreach (var st in sts)
        {
            var sig = Run(st, fr);
            if (sig != Signal.Next) return sig;
        }
        return Signal.Next;
    }

    void DoneCount(int curcmd, long count)
    {
        _rowCount = count;
        if (_capture.Count > 0) return;
        Out.Done(_depth > 0 ? (byte)0xFF : (byte)0xFD, 0x01 | (_noCount ? 0 : 0x10), curcmd, count);
    }

    /// <summary>Sends a result set; without done, its columns and rows only, as SQL Server has sent them when a
    /// statement fails while its rows are being made (the error follows).</summary>
    void Emit(ResultSet rs, bool done = true)
    {
        _rowCount = rs.Rows.Count;
        if (_capture.Count > 0) { _capture.Peek().Add(rs); return; }
        // every value goes out as its column's declared type: converted first (a failed conversion is an error before any row)
        for (int i = 0; i < rs.Cols.Count; i++)
        {
            var c = rs.Cols[i];
            if (c.Type == null || !c.Type.IsKnown) c.Type = FromValues(rs.Rows, i);
            if (c.Type.IsString && c.Type.Length >= 0)
            {
                int len = rs.Rows.Max(r => r[i] == null ? 0 : SqlType.ToText(r[i]).Length as int?) ?? 0;
                if (len > c.Type.Length) c.Type = new SqlType(len > 4000 ? "nvarchar" : c.Type.Name, len > 4000 ? -1 : len);
            }
            foreach (var r in rs.Rows) r[i] = c.Type.Coerce(r[i]);
        }
        Out.ColMetadata(rs.Cols);
        if (_browse) Out.BrowseInfo(rs.Cols);
        if (!_fmtOnly) foreach (var r in rs.Rows) Out.Row(rs.Cols, r);
        if (done) Out.Done(_depth > 0 ? (byte)0xFF : (byte)0xFD, 0x01 | (_noCount ? 0 : 0x10), 0xC1, _fmtOnly ? 0 : rs.Rows.Count);
    }

    // ------------------------------------------------------------------ statements

    Signal Run(TSqlStatement st, Frame fr)
    {
        _error = 0;
        switch (st)
        {
            case SelectStatement sel: Select(sel, fr); return Signal.Next;
            case InsertStatement ins: Insert(ins, fr); return Signal.Next;
            case UpdateStatement up: Update(up, fr); return Signal.Next;
            case DeleteStatement del: Delete(del, fr); return Signal.Next;
            case BeginEndBlockStatement be: return RunStatements(be.StatementList.Statements, fr);
            case DeclareVariableStatement dv:
                foreach (var d in dv.Declarations)
                {
                    var t = SqlType.FromDom(d.DataType);
                    // a DECLARE without a value assigns nothing (run again in a loop it keeps the value)
                    if (d.Value == null && fr.Lookup(d.VariableName.Value) is Var known) known.Type = t;
                    else fr.Declare(d.VariableName.Value, t, d.Value != null ? Scalar(d.Value, fr) : null);
                }
                return Signal.Next;
            case SetVariableStatement sv: SetVariable(sv, fr); return Signal.Next;
            case IfStatement ifs:
                if (Predicate(ifs.Predicate, fr)) return Run(ifs.ThenStatement, fr);
                return ifs.ElseStatement != null ? Run(ifs.ElseStatement, fr) : Signal.Next;
            case WhileStatement ws:
                {
                    int guard = 0;
                    while (Predicate(ws.Predicate, fr))
                    {
                        if (++guard > 10_000_000) throw new SqlError(50000, "WHILE loop limit reached.");
                        var sig = Run(ws.Statement, fr);
                        if (sig == Signal.Break) break;
                        if (sig == Signal.Return) return sig;
                    }
                    return Signal.Next;
                }
            case BreakStatement: return Signal.Break;
            case ContinueStatement: return Signal.Continue;
            case ReturnStatement rs:
                fr.ReturnValue = rs.Expression != null ? Scalar(rs.Expression, fr) : 0L;
                return Signal.Return;
            case PrintStatement ps:
                if (_capture.Count == 0) Out.Error(new SqlError(0, SqlType.ToText(Scalar(ps.Expression, fr)) ?? "", 0), info: true);
                return Signal.Next;
            case RaiseErrorStatement re: RaiseError(re, fr); return Signal.Next;
            case ThrowStatement th:
                if (th.ErrorNumber == null) throw new SqlError(_error == 0 ? 50000 : _error, _errorMessage ?? "");
                throw new SqlError((int)Convert.ToInt64(Scalar(th.ErrorNumber, fr)), SqlType.ToText(Scalar(th.Message, fr)));
            case TryCatchStatement tc:
                try { return RunStatements(tc.TryStatements.Statements, fr); }
                catch (SqlError e)
                {
                    _error = e.Number; _errorMessage = e.Message;
                    var sig = RunStatements(tc.CatchStatements.Statements, fr);
                    return sig;
                }
            case ExecuteStatement ex: Execute(ex, fr); return Signal.Next;
            case UseStatement us: Use(us.DatabaseName.Value); Out.EnvChangeString(1, Database, Database); return Signal.Next;
            case PredicateSetStatement pss: SetOption(pss); return Signal.Next;
            case SetIdentityInsertStatement: return Signal.Next;
            case SetRowCountStatement: case SetTransactionIsolationLevelStatement: case SetCommandStatement: case SetErrorLevelStatement:
            case SetStatisticsStatement: case SetOffsetsStatement: case SetTextSizeStatement:
                return Signal.Next;
            case BeginTransactionStatement: BeginTran(); return Signal.Next;
            case CommitTransactionStatement: CommitTran(); return Signal.Next;
            case RollbackTransactionStatement: RollbackTran(); return Signal.Next;
            case SaveTransactionStatement: return Signal.Next;
            case WaitForStatement: return Signal.Next;
            case CreateTableStatement ct: CreateTable(ct, fr); return Signal.Next;
            case DropTableStatement dt: DropObjects(dt.Objects, dt.IsIfExists, "table", fr); return Signal.Next;
            case DropViewStatement dw: DropObjects(dw.Objects, dw.IsIfExists, "view", fr); return Signal.Next;
            case DropProcedureStatement dp: DropObjects(dp.Objects, dp.IsIfExists, "procedure", fr); return Signal.Next;
            case DropFunctionStatement df: DropObjects(df.Objects, df.IsIfExists, "function", fr); return Signal.Next;
            case CreateViewStatement cv: CreateView(cv, false); return Signal.Next;
            case AlterViewStatement av: CreateView(av, true); return Signal.Next;
            case CreateOrAlterViewStatement cav: CreateView(cav, true); return Signal.Next;
            case ProcedureStatementBody pb: CreateProcedure(pb); return Signal.Next;
            case FunctionStatementBody fb: SaveModule(fb.Name.BaseIdentifier.Value, "FN", ModuleText(fb), fb is AlterFunctionStatement or CreateOrAlterFunctionStatement); return Signal.Next;
            case AlterTableAddTableElementStatement aa: AlterAdd(aa); return Signal.Next;
            case AlterTableAlterColumnStatement ac: AlterColumn(ac); return Signal.Next;
            case AlterTableDropTableElementStatement ad: AlterDrop(ad); return Signal.Next;
            case AlterTableConstraintModificationStatement: case AlterTableSetStatement: case AlterTableTriggerModificationStatement: return Signal.Next;
            case AlterTableRebuildStatement: return Signal.Next;
            case CreateIndexStatement ci: CreateIndex(ci); return Signal.Next;
            case DropIndexStatement di:
                foreach (var c in di.DropIndexClauses)
                    if (c is DropIndexClause dic) NonQuery("DROP INDEX IF EXISTS " + Translator.Q(dic.Index.Value));
                return Signal.Next;
            case TruncateTableStatement tt: NonQuery("DELETE FROM " + Tr().TableName(tt.TableName)); return Signal.Next;
            case DeclareCursorStatement dc:
                _cursors[dc.Name.Value] = new Cursor { Select = dc.CursorDefinition.Select };
                return Signal.Next;
            case OpenCursorStatement oc: OpenCursor(CursorName(oc.Cursor, fr), fr); return Signal.Next;
            case FetchCursorStatement fc: Fetch(fc, fr); return Signal.Next;
            case CloseCursorStatement cc: { if (_cursors.TryGetValue(CursorName(cc.Cursor, fr), out var c)) { c.Open = false; c.Data = null; } return Signal.Next; }
            case DeallocateCursorStatement dac: _cursors.Remove(CursorName(dac.Cursor, fr)); return Signal.Next;
            case BackupDatabaseStatement bk: Backup(bk, fr); return Signal.Next;
            case RestoreStatement rst: Restore(rst, fr); return Signal.Next;
            case AlterDatabaseStatement: return Signal.Next;
            case CreateDatabaseStatement cdb: S.CreateEmpty(cdb.DatabaseName.Value); RefreshDatabases(); return Signal.Next;
            case DropDatabaseStatement ddb:
                foreach (var d in ddb.Databases) { var p = S.DbPath(d.Value); if (File.Exists(p)) { SqliteConnection.ClearAllPools(); File.Delete(p); } }
                return Signal.Next;
            case CreateTriggerStatement: case AlterTriggerStatement: case DropTriggerStatement: case EnableDisableTriggerStatement:
                return Signal.Next;
            case DeclareTableVariableStatement tv: DeclareTableVariable(tv, fr); return Signal.Next;
            case LabelStatement: return Signal.Next;
            case CreateStatisticsStatement: case UpdateStatisticsStatement: case DbccStatement: case CheckpointStatement: case CreateSchemaStatement:
            case GrantStatement: case RevokeStatement: case DenyStatement: case CreateUserStatement: case CreateLoginStatement: case AlterLoginStatement:
            case AlterAuthorizationStatement: case ReconfigureStatement: case ShutdownStatement: case KillStatement:
                return Signal.Next;
        }
        throw new SqlError(40000, "The statement " + st.GetType().Name.Replace("Statement", "") + " is not supported by this server.");
    }

    Translator Tr(Frame fr = null) => new Translator(this, fr);

    void SetOption(PredicateSetStatement pss)
    {
        var o = pss.Options;
        if ((o & SetOptions.NoCount) != 0) _noCount = pss.IsOn;
        if ((o & SetOptions.FmtOnly) != 0) _fmtOnly = pss.IsOn;
        if ((o & SetOptions.NoBrowsetable) != 0) _browse = pss.IsOn;
    }

    void RaiseError(RaiseErrorStatement re, Frame fr)
    {
        var msgVal = Scalar(re.FirstParameter, fr);
        string msg = SqlType.ToText(msgVal) ?? "";
        var args = re.OptionalParameters.Select(p => Scalar(p, fr)).ToList();
        msg = FormatMessage(msg, args);
        int sev = (int)Convert.ToInt64(Scalar(re.SecondParameter, fr) ?? 16L);
        var e = new SqlError(msgVal is long l ? (int)l : 50000, msg, sev);
        if (sev <= 10) { Out.Error(e, info: true); return; }
        _error = e.Number; _errorMessage = msg;
        Out.Error(e);
        LastError = true;
    }

    static string FormatMessage(string msg, List<object> args)
    {
        int ai = 0;
        var sb = new StringBuilder();
        for (int i = 0; i < msg.Length; i++)
        {
            if (msg[i] == '%' && i + 1 < msg.Length)
            {
                int j = i + 1;
                while (j < msg.Length && !char.IsLetter(msg[j]) && msg[j] != '%') j++;
                if (j < msg.Length && msg[j] != '%') { sb.Append(ai < args.Count ? SqlType.ToText(args[ai++]) : "(null)"); i = j; continue; }
            }
            sb.Append(msg[i]);
        }
        return sb.ToString();
    }

    // ------------------------------------------------------------------ expressions

    /// <summary>Evaluates a scalar expression through SQLite (SELECT expr).</summary>
    public object Scalar(ScalarExpression e, Frame fr)
    {
        switch (e)
        {
            case null: return null;
            case IntegerLiteral il: return long.TryParse(il.Value, out var l) ? l : double.Parse(il.Value, SqlType.Inv);
            case StringLiteral sl: return sl.Value;
            case NullLiteral: return null;
            case VariableReference vr:
                {
                    var v = fr.Lookup(vr.Name) ?? throw new SqlError(137, $"Must declare the scalar variable \"{vr.Name}\".", 15);
                    return v.Value;
                }
        }
        var rs = QueryRaw("SELECT " + Tr(fr).Emit(e), fr);
        return rs.Rows.Count > 0 ? rs.Rows[0][0] : null;
    }

    bool Predicate(BooleanExpression p, Frame fr)
    {
        var rs = QueryRaw("SELECT CASE WHEN " + Tr(fr).Emit(p) + " THEN 1 ELSE 0 END", fr);
        return rs.Rows.Count > 0 && rs.Rows[0][0] is long l && l == 1;
    }

    void SetVariable(SetVariableStatement sv, Frame fr)
    {
        var v = fr.Lookup(sv.Variable.Name) ?? throw new SqlError(137, $"Must declare the scalar variable \"{sv.Variable.Name}\".", 15);
        if (sv.CursorDefinition != null) { _cursors[sv.Variable.Name] = new Cursor { Select = sv.CursorDefinition.Select }; return; }
        var val = Scalar(sv.Expression, fr);
        v.Value = Assign(v, val, sv.AssignmentKind);
    }

    static object Assign(Var v, object val, AssignmentKind kind)
    {
        if (kind != AssignmentKind.Equals)
        {
            object cur = v.Value;
            val = kind switch
            {
                AssignmentKind.AddEquals => Functions.Add(cur, val),
                AssignmentKind.SubtractEquals => cur == null || val == null ? null : (object)(double)(SqlType.ToDecimal(cur) - SqlType.ToDecimal(val)),
                AssignmentKind.MultiplyEquals => cur == null || val == null ? null : (object)(double)(SqlType.ToDecimal(cur) * SqlType.ToDecimal(val)),
                _ => val
            };
        }
        return v.Type == null ? val : v.Type.Coerce(val);
    }

    // ------------------------------------------------------------------ SQLite access

    public void NonQuery(string sql) => Exec(sql, null, null);

    public List<object> QueryValues(string sql)
    {
        var rs = QueryRaw(sql, null);
        return rs.Rows.Select(r => r[0]).ToList();
    }

    /// <summary>Runs every statement in sql; returns rows changed by the last one.</summary>
    int Exec(string sql, Frame fr, List<ResultSet> results)
    {
        int changes = 0;
        string rest = sql;
        while (!string.IsNullOrWhiteSpace(rest))
        {
            int rc = raw.sqlite3_prepare_v2(Db, rest, out sqlite3_stmt stmt, out string tail);
            if (rc != raw.SQLITE_OK) throw MapError(rc, sql);
            if (stmt == null || stmt.IsInvalid) { rest = tail; continue; }
            using (stmt)
            {
                Bind(stmt, fr);
                var rs = results != null ? Describe(stmt) : null;
                while (true)
                {
                    rc = raw.sqlite3_step(stmt);
                    if (rc == raw.SQLITE_ROW) { rs?.Rows.Add(ReadRow(stmt)); continue; }
                    if (rc == raw.SQLITE_DONE) break;
                    var e = MapError(rc, sql);
                    if (rs != null) e.Data[nameof(ResultSet)] = rs; // the columns, and the rows made before the error
                    throw e;
                }
                if (rs != null) results.Add(rs);
                changes = raw.sqlite3_changes(Db);
            }
            rest = tail;
        }
        return changes;
    }

    ResultSet Describe(sqlite3_stmt stmt)
    {
        var rs = new ResultSet();
        int n = raw.sqlite3_column_count(stmt);
        for (int i = 0; i < n; i++)
        {
            var c = new Column { Name = raw.sqlite3_column_name(stmt, i).utf8_to_string() };
            var decl = raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
            c.Type = SqlType.FromSqlite(decl);
            string tbl = null, orig = null;
            try { tbl = raw.sqlite3_column_table_name(stmt, i).utf8_to_string(); orig = raw.sqlite3_column_origin_name(stmt, i).utf8_to_string(); } catch { }
            if (tbl != null && !tbl.StartsWith("__") && !tbl.StartsWith("sqlite_"))
            {
                c.BaseTable = tbl; c.BaseColumn = orig;
                var meta = TableColumn(tbl, orig);
                if (meta != null) { c.Nullable = meta.Nullable; c.IsKey = meta.IsKey; c.IsIdentity = meta.IsIdentity; }
            }
            rs.Cols.Add(c);
        }
        return rs;
    }

    static object[] ReadRow(sqlite3_stmt stmt)
    {
        int n = raw.sqlite3_column_count(stmt);
        var row = new object[n];
        for (int i = 0; i < n; i++)
        {
            switch (raw.sqlite3_column_type(stmt, i))
            {
                case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(stmt, i); break;
                case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(stmt, i); break;
                case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(stmt, i).utf8_to_string(); break;
                case raw.SQLITE_BLOB: row[i] = raw.sqlite3_column_blob(stmt, i).ToArray(); break;
                default: row[i] = null; break;
            }
        }
        return row;
    }

    void Bind(sqlite3_stmt stmt, Frame fr)
    {
        int n = raw.sqlite3_bind_parameter_count(stmt);
        for (int i = 1; i <= n; i++)
        {
            string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
            if (name == null) continue;
            object v;
            if (name.StartsWith("@g_")) v = Global(name.Substring(3));
            else if (name.StartsWith("@v_"))
            {
                var vr = fr?.Lookup("@" + name.Substring(3)) ?? throw new SqlError(137, $"Must declare the scalar variable \"@{name.Substring(3)}\".", 15);
                v = vr.Value;
            }
            else v = null;
            switch (v)
            {
                case null: raw.sqlite3_bind_null(stmt, i); break;
                case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
                default: raw.sqlite3_bind_text(stmt, i, SqlType.ToText(v)); break;
            }
        }
    }

    object Global(string name) => name switch
    {
        "identity" => _identity,
        "rowcount" => _rowCount,
        "fetch_status" => (long)_fetchStatus,
        "error" => (long)_error,
        "error_message" => _errorMessage,
        "trancount" => (long)_tranCount,
        "version" => "Microsoft SQL Server 2022 (stand-in on SQLite)",
        "servername" => "TELSQL",
        "servicename" => "MSSQLSERVER",
        "spid" => (long)Environment.CurrentManagedThreadId,
        "language" => "us_english",
        "datefirst" => 7L,
        _ => null
    };

    SqlError MapError(int rc, string sql)
    {
        string msg = raw.sqlite3_errmsg(Db).utf8_to_string() ?? ("SQLite error " + rc);
        if (Functions.LastError != null) { var fe = Functions.LastError; Functions.LastError = null; return fe; }
        string After(string prefix) => msg.Substring(msg.IndexOf(prefix, StringComparison.Ordinal) + prefix.Length).Trim();
        if (msg.Contains("no such table:")) return new SqlError(208, $"Invalid object name '{StripSchema(After("no such table:"))}'.");
        if (msg.Contains("no such column:")) return new SqlError(207, $"Invalid column name '{StripSchema(After("no such column:"))}'.");
        if (msg.Contains("UNIQUE constraint failed:"))
        {
            var t = After("UNIQUE constraint failed:").Split('.')[0];
            return new SqlError(2627, $"Violation of PRIMARY KEY constraint 'PK_{t}'. Cannot insert duplicate key in object 'dbo.{t}'.", 14);
        }
        if (msg.Contains("NOT NULL constraint failed:"))
        {
            var tc = After("NOT NULL constraint failed:").Split('.');
            return new SqlError(515, $"Cannot insert the value NULL into column '{tc.Last()}', table '{Database}.dbo.{tc[0]}'; column does not allow nulls. INSERT fails.");
        }
        if (msg.Contains("already exists")) return new SqlError(2714, $"There is already an object named '{msg.Split(' ').Skip(1).FirstOrDefault()?.Trim('[', ']')}' in the database.");
        if (msg.Contains("duplicate column name:")) return new SqlError(2705, $"Column names in each table must be unique. Column name '{After("duplicate column name:")}' is specified more than once.");
        if (msg.Contains("no such function:")) return new SqlError(195, $"'{After("no such function:")}' is not a recognized built-in function name.", 15);
        if (msg.Contains("database is locked") || msg.Contains("database table is locked")) return new SqlError(1222, "Lock request time out period exceeded.");
        if (msg.Contains("values were supplied") || msg.Contains("values for") && msg.Contains("columns")) return new SqlError(213, "Column name or number of supplied values does not match table definition.");
        if (msg.Contains("syntax error")) return new SqlError(102, "Incorrect syntax: " + msg, 15);
        return new SqlError(50000, msg);
    }

    static string StripSchema(string s) => s.Contains('.') && !s.StartsWith("#") ? s.Substring(s.LastIndexOf('.') + 1) : s;

    /// <summary>Runs a SELECT-like SQL text and returns its rows with SQLite-derived types only.</summary>
    ResultSet QueryRaw(string sql, Frame fr)
    {
        var list = new List<ResultSet>();
        Exec(sql, fr, list);
        return list.Count > 0 ? list[^1] : new ResultSet();
    }

    // ------------------------------------------------------------------ catalogue

    /// <summary>Columns of a table or view with their SQL Server types (cached per batch).</summary>
    public List<Column> TableColumns(string table)
    {
        if (_catalog.TryGetValue(table, out var cols)) return cols;
        cols = new List<Column>();
        string schema = table.StartsWith("#") ? "temp" : "main";
        string tname = table;
        int dot = table.IndexOf('.');
        if (dot > 0 && !table.StartsWith("sys.") && !table.StartsWith("INFORMATION_SCHEMA.")) { schema = table.Substring(0, dot); tname = table.Substring(dot + 1); }
        var ident = QueryRaw("SELECT col FROM " + Translator.Q(schema == "temp" ? "main" : schema) + ".__ident WHERE tbl = " + Translator.Lit(tname) + " COLLATE NOCASE", null).Rows.Select(r => r[0] as string).FirstOrDefault();
        var info = QueryRaw($"PRAGMA {Translator.Q(schema)}.table_info({Translator.Q(tname)})", null);
        foreach (var r in info.Rows)
        {
            var c = new Column { Name = (string)r[1], Type = SqlType.FromSqlite(r[2] as string) };
            c.Nullable = !(r[3] is long nn && nn != 0);
            c.IsKey = r[5] is long pk && pk > 0;
            if (ident != null && ident.Equals(c.Name, StringComparison.OrdinalIgnoreCase)) { c.IsIdentity = true; c.Nullable = false; }
            c.BaseTable = tname; c.BaseColumn = c.Name;
            cols.Add(c);
        }
        _catalog[table] = cols;
        // a view's columns take their types from its T-SQL text, by SQL Server's rules (SQLite's own are no guide)
        if (schema == "main" && ViewQuery(tname) is QueryExpression vq)
        {
            var vt = Tr().QueryColumns(vq);
            for (int i = 0; i < cols.Count && vt.Count == cols.Count; i++) if (vt[i].type != null) cols[i].Type = vt[i].type;
        }
        return cols;
    }

    static readonly System.Collections.Concurrent.ConcurrentDictionary<string, QueryExpression> _parsedViews = new();

    QueryExpression ViewQuery(string name)
    {
        if (QueryValues("SELECT definition FROM __modules WHERE name = " + Translator.Lit(name) + " AND type = 'V'").FirstOrDefault() is not string text) return null;
        return _parsedViews.GetOrAdd(text, t =>
        {
            try { return AllStatements(Parse(t)).OfType<ViewStatementBody>().FirstOrDefault()?.SelectStatement.QueryExpression; }
            catch (SqlError) { return null; }
        });
    }

    public Column TableColumn(string table, string col)
    {
        if (table == null || col == null) return null;
        return TableColumns(table).FirstOrDefault(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
    }

    bool TableExists(string name, string type = null)
    {
        string schema = name.StartsWith("#") ? "temp" : "main";
        var rows = QueryValues($"SELECT type FROM {schema}.sqlite_master WHERE name = {Translator.Lit(name)} COLLATE NOCASE AND type IN ('table','view')");
        return rows.Count > 0 && (type == null || (string)rows[0] == type);
    }
}
