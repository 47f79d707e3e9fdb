// A small stand-in for SQL Server (TDS in front of SQLite): the system views and functions the
// program reads (sysobjects, sys.tables, INFORMATION_SCHEMA ...), computed from SQLite's own
// catalogue, and BACKUP DATABASE / RESTORE, which write and read a real backup file.
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStub;

public sealed partial class Executor
{
    const string UserTables = "FROM main.sqlite_master m WHERE m.type IN ('table','view') AND m.name NOT LIKE 'sqlite!_%' ESCAPE '!' AND m.name NOT LIKE '!_!_%' ESCAPE '!'";

    void CreateSystemViews()
    {
        string cols = "FROM main.sqlite_master m JOIN pragma_table_info(m.name, 'main') p WHERE m.type IN ('table','view') AND m.name NOT LIKE 'sqlite!_%' ESCAPE '!' AND m.name NOT LIKE '!_!_%' ESCAPE '!'";
        string sql = $@"
CREATE TEMP VIEW IF NOT EXISTS [sysobjects] AS
  SELECT m.name AS name, tsql_objid(m.name) AS id, CASE m.type WHEN 'table' THEN 'U' ELSE 'V' END AS xtype,
         CASE m.type WHEN 'table' THEN 'U' ELSE 'V' END AS type, 1 AS uid, 0 AS parent_obj, '2000-01-01 00:00:00.000' AS crdate {UserTables}
  UNION ALL SELECT name, tsql_objid(name), CASE type WHEN 'P' THEN 'P' ELSE 'FN' END, CASE type WHEN 'P' THEN 'P' ELSE 'FN' END, 1, 0, created FROM main.__modules WHERE type IN ('P','FN');
CREATE TEMP VIEW IF NOT EXISTS [sys.objects] AS
  SELECT name, id AS object_id, type, CASE rtrim(type) WHEN 'U' THEN 'USER_TABLE' WHEN 'V' THEN 'VIEW' WHEN 'P' THEN 'SQL_STORED_PROCEDURE' ELSE 'SQL_SCALAR_FUNCTION' END AS type_desc,
         1 AS schema_id, 0 AS parent_object_id, crdate AS create_date, crdate AS modify_date, 0 AS is_ms_shipped FROM [sysobjects];
CREATE TEMP VIEW IF NOT EXISTS [sys.tables] AS SELECT * FROM [sys.objects] WHERE rtrim(type) = 'U';
CREATE TEMP VIEW IF NOT EXISTS [sys.views] AS SELECT * FROM [sys.objects] WHERE rtrim(type) = 'V';
CREATE TEMP VIEW IF NOT EXISTS [sys.procedures] AS SELECT * FROM [sys.objects] WHERE rtrim(type) = 'P';
CREATE TEMP VIEW IF NOT EXISTS [sys.sql_modules] AS SELECT tsql_objid(name) AS object_id, definition FROM main.__modules;
CREATE TEMP VIEW IF NOT EXISTS [sys.schemas] AS SELECT 'dbo' AS name, 1 AS schema_id;
CREATE TEMP VIEW IF NOT EXISTS [syscolumns] AS
  SELECT tsql_objid(m.name) AS id, p.name AS name, p.cid + 1 AS colid, tsql_bytelen(p.type) AS length, tsql_prec(p.type) AS prec, tsql_scale(p.type) AS scale,
         CASE WHEN p.""notnull"" THEN 0 ELSE 1 END AS isnullable, tsql_typename(p.type) AS type_name {cols};
CREATE TEMP VIEW IF NOT EXISTS [sys.columns] AS
  SELECT id AS object_id, name, colid AS column_id, length AS max_length, prec AS precision, scale, isnullable AS is_nullable,
         (SELECT count(*) FROM main.__ident i WHERE tsql_objid(i.tbl) = id AND i.col = name COLLATE NOCASE) AS is_identity FROM [syscolumns];
CREATE TEMP VIEW IF NOT EXISTS [INFORMATION_SCHEMA.TABLES] AS
  SELECT '{Database}' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, CASE m.type WHEN 'table' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE {UserTables};
CREATE TEMP VIEW IF NOT EXISTS [INFORMATION_SCHEMA.COLUMNS] AS
  SELECT '{Database}' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION,
         p.dflt_value AS COLUMN_DEFAULT, CASE WHEN p.""notnull"" THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, tsql_typename(p.type) AS DATA_TYPE,
         tsql_charlen(p.type) AS CHARACTER_MAXIMUM_LENGTH, tsql_prec(p.type) AS NUMERIC_PRECISION, tsql_scale(p.type) AS NUMERIC_SCALE {cols};
CREATE TEMP VIEW IF NOT EXISTS [INFORMATION_SCHEMA.TABLE_CONSTRAINTS] AS
  SELECT DISTINCT '{Database}' AS CONSTRAINT_CATALOG, 'dbo' AS CONSTRAINT_SCHEMA, 'PK_' || m.name AS CONSTRAINT_NAME, '{Database}' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA,
         m.name AS TABLE_NAME, 'PRIMARY KEY' AS CONSTRAINT_TYPE {cols} AND p.pk > 0 AND m.type = 'table';
CREATE TEMP VIEW IF NOT EXISTS [INFORMATION_SCHEMA.KEY_COLUMN_USAGE] AS
  SELECT '{Database}' AS CONSTRAINT_CATALOG, 'dbo' AS CONSTRAINT_SCHEMA, 'PK_' || m.name AS CONSTRAINT_NAME, '{Database}' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA,
         m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.pk AS ORDINAL_POSITION {cols} AND p.pk > 0 AND m.type = 'table';
CREATE TEMP VIEW IF NOT EXISTS [INFORMATION_SCHEMA.ROUTINES] AS
  SELECT '{Database}' AS ROUTINE_CATALOG, 'dbo' AS ROUTINE_SCHEMA, name AS ROUTINE_NAME, CASE type WHEN 'P' THEN 'PROCEDURE' ELSE 'FUNCTION' END AS ROUTINE_TYPE, definition AS ROUTINE_DEFINITION
  FROM main.__modules WHERE type IN ('P','FN');
CREATE TEMP VIEW IF NOT EXISTS [INFORMATION_SCHEMA.VIEWS] AS
  SELECT '{Database}' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, definition AS VIEW_DEFINITION FROM main.__modules WHERE type = 'V';
CREATE TEMP TABLE IF NOT EXISTS [sysdatabases] (name TEXT COLLATE TSQL, dbid INTEGER, filename TEXT, crdate TEXT);
CREATE TEMP TABLE IF NOT EXISTS [sysaltfiles] (dbid INTEGER, fileid INTEGER, name TEXT COLLATE TSQL, filename TEXT, size INTEGER);
CREATE TEMP VIEW IF NOT EXISTS [sys.databases] AS SELECT name, dbid AS database_id, crdate AS create_date, 0 AS state, 'ONLINE' AS state_desc FROM [sysdatabases];
CREATE TEMP VIEW IF NOT EXISTS [sys.master_files] AS SELECT dbid AS database_id, fileid AS file_id, name, filename AS physical_name, CASE fileid WHEN 1 THEN 0 ELSE 1 END AS type FROM [sysaltfiles];";
        NonQuery(sql);
        RefreshDatabases();
    }

    void RefreshDatabases()
    {
        var f = new Frame();
        NonQuery("DELETE FROM temp.[sysdatabases]; DELETE FROM temp.[sysaltfiles];");
        var dbs = S.Databases();
        for (int i = 0; i < dbs.Count; i++)
        {
            string path = S.DbPath(dbs[i]);
            f.Vars["@n"] = new Var { Value = dbs[i] }; f.Vars["@p"] = new Var { Value = path }; f.Vars["@i"] = new Var { Value = (long)(i + 1) };
            f.Vars["@l"] = new Var { Value = path + "-wal" };
            f.Vars["@s"] = new Var { Value = File.Exists(path) ? new FileInfo(path).Length / 8192 : 0L };
            Exec("INSERT INTO temp.[sysdatabases] VALUES (@v_n, @v_i, @v_p, '2000-01-01 00:00:00.000');" +
                 "INSERT INTO temp.[sysaltfiles] VALUES (@v_i, 1, @v_n, @v_p, @v_s); INSERT INTO temp.[sysaltfiles] VALUES (@v_i, 2, @v_n || '_log', @v_l, 0);", f, null);
        }
    }

    // ------------------------------------------------------------------ backup / restore

    string Value(IdentifierOrValueExpression v, Frame fr) => v.Identifier != null ? v.Identifier.Value : SqlType.ToText(Scalar(v.ValueExpression, fr));

    /// <summary>A backup path from the client, taken on this machine: backslashes become slashes and a drive letter is dropped.</summary>
    string MapPath(string p)
    {
        p = (p ?? "").Trim().Replace('\\', '/');
        if (p.Length >= 2 && p[1] == ':' && char.IsLetter(p[0])) p = p.Substring(2);
        if (!Path.IsPathRooted(p)) p = Path.Combine(S.DataDir, p);
        return p;
    }

    string Device(IList<DeviceInfo> devices, Frame fr)
    {
        var d = devices.FirstOrDefault() ?? throw new SqlError(3201, "No backup device was given.");
        return MapPath(d.PhysicalDevice != null ? SqlType.ToText(Scalar(d.PhysicalDevice, fr)) : Value(d.LogicalDevice, fr));
    }

    void Backup(BackupDatabaseStatement bk, Frame fr)
    {
        string db = Value(bk.DatabaseName, fr).Trim();
        string path = Device(bk.Devices, fr);
        if (!S.Exists(db)) throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            if (File.Exists(path)) File.Delete(path);
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException)
        {
            throw new SqlError(3201, $"Cannot open backup device '{path}'. Operating system error 5(Access is denied.).");
        }
        using (var src = new SqliteConnection("Data Source=" + S.DbPath(db) + ";Pooling=False"))
        using (var dst = new SqliteConnection("Data Source=" + path + ";Pooling=False"))
        {
            src.Open(); dst.Open();
            src.BackupDatabase(dst);
            using var cmd = dst.CreateCommand();
            cmd.CommandText = "PRAGMA journal_mode=DELETE; CREATE TABLE IF NOT EXISTS __dbinfo(name TEXT, backup_date TEXT); DELETE FROM __dbinfo; INSERT INTO __dbinfo VALUES ($n, $d);";
            cmd.Parameters.AddWithValue("$n", db); cmd.Parameters.AddWithValue("$d", SqlType.ToDateText(DateTime.Now));
            cmd.ExecuteNonQuery();
        }
        long pages = new FileInfo(path).Length / 8192 + 1;
        Out.Error(new SqlError(4035, $"Processed {pages} pages for database '{db}', file '{db}' on file 1.", 0), info: true);
        Out.Error(new SqlError(3014, $"BACKUP DATABASE successfully processed {pages} pages.", 0), info: true);
    }

    static string BackupDbName(string path)
    {
        using var c = new SqliteConnection("Data Source=" + path + ";Mode=ReadOnly;Pooling=False");
        c.Open();
        using var cmd = c.CreateCommand();
        cmd.CommandText = "SELECT name FROM __dbinfo LIMIT 1";
        try { return cmd.ExecuteScalar() as string ?? Path.GetFileNameWithoutExtension(path); }
        catch (SqliteException) { throw new SqlError(3241, $"The media family on device '{path}' is incorrectly formed. SQL Server cannot process this media family."); }
    }

    void Restore(RestoreStatement rst, Frame fr)
    {
        string path = Device(rst.Devices, fr);
        if (!File.Exists(path))
            throw new SqlError(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
        string srcName = BackupDbName(path);
        switch (rst.Kind)
        {
            case RestoreStatementKind.FileListOnly:
                {
                    var cols = new (string, SqlType)[]
                    {
                        ("LogicalName", new SqlType("nvarchar", 128)), ("PhysicalName", new SqlType("nvarchar", 260)), ("Type", new SqlType("char", 1)),
                        ("FileGroupName", new SqlType("nvarchar", 128)), ("Size", new SqlType("numeric", 0, 20, 0)), ("MaxSize", new SqlType("numeric", 0, 20, 0)),
                        ("FileId", SqlType.BigInt), ("CreateLSN", new SqlType("numeric", 0, 25, 0)), ("DropLSN", new SqlType("numeric", 0, 25, 0)),
                        ("UniqueId", new SqlType("uniqueidentifier")), ("ReadOnlyLSN", new SqlType("numeric", 0, 25, 0)), ("ReadWriteLSN", new SqlType("numeric", 0, 25, 0)),
                        ("BackupSizeInBytes", SqlType.BigInt), ("SourceBlockSize", SqlType.Int), ("FileGroupId", SqlType.Int), ("LogGroupGUID", new SqlType("uniqueidentifier")),
                        ("DifferentialBaseLSN", new SqlType("numeric", 0, 25, 0)), ("DifferentialBaseGUID", new SqlType("uniqueidentifier")), ("IsReadOnly", SqlType.Bit),
                        ("IsPresent", SqlType.Bit), ("TDEThumbprint", new SqlType("varbinary", 32)), ("SnapshotUrl", new SqlType("nvarchar", 360))
                    };
                    long size = new FileInfo(path).Length;
                    var rs = new ResultSet { Cols = cols.Select(c => new Column { Name = c.Item1, Type = c.Item2 }).ToList() };
                    rs.Rows.Add(new object[] { srcName, S.DbPath(srcName), "D", "PRIMARY", size, 0L, 1L, 0L, 0L, Guid.Empty.ToString(), 0L, 0L, size, 4096L, 1L, null, 0L, null, 0L, 1L, null, null });
                    rs.Rows.Add(new object[] { srcName + "_log", S.DbPath(srcName) + "-wal", "L", null, 0L, 0L, 2L, 0L, 0L, Guid.Empty.ToString(), 0L, 0L, 0L, 4096L, 0L, null, 0L, null, 0L, 1L, null, null });
                    Emit(rs);
                    return;
                }
            case RestoreStatementKind.HeaderOnly:
                {
                    var rs = new ResultSet { Cols = new List<Column> { new() { Name = "BackupName", Type = SqlType.NVarChar }, new() { Name = "DatabaseName", Type = SqlType.NVarChar }, new() { Name = "BackupSize", Type = SqlType.BigInt } } };
                    rs.Rows.Add(new object[] { null, srcName, new FileInfo(path).Length });
                    Emit(rs);
                    return;
                }
            case RestoreStatementKind.VerifyOnly:
                Out.Error(new SqlError(3262, "The backup set on file 1 is valid.", 0), info: true);
                return;
        }
        string db = rst.DatabaseName != null ? Value(rst.DatabaseName, fr).Trim() : srcName;
        if (!Server.ValidName(db)) throw new SqlError(3201, $"Invalid database name '{db}'.");
        if (db.Equals(Database, StringComparison.OrdinalIgnoreCase) && _tranCount > 0) throw new SqlError(3101, "Exclusive access could not be obtained because the database is in use.");
        using (var src = new SqliteConnection("Data Source=" + path + ";Mode=ReadOnly;Pooling=False"))
        using (var dst = new SqliteConnection("Data Source=" + S.DbPath(db) + ";Pooling=False;Default Timeout=30"))
        {
            src.Open(); dst.Open();
            src.BackupDatabase(dst);
            using var cmd = dst.CreateCommand();
            cmd.CommandText = "PRAGMA journal_mode=WAL; DROP TABLE IF EXISTS __dbinfo;";
            cmd.ExecuteNonQuery();
        }
        _catalog.Clear();
        RefreshDatabases();
        long pages = new FileInfo(path).Length / 8192 + 1;
        Out.Error(new SqlError(4035, $"Processed {pages} pages for database '{db}', file '{srcName}' on file 1.", 0), info: true);
        Out.Error(new SqlError(3014, $"RESTORE DATABASE successfully processed {pages} pages.", 0), info: true);
    }
}
