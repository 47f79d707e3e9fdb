// A small stand-in for SQL Server (TDS in front of SQLite): the set of databases, one SQLite file
// each in the data folder. A database is created on first use from the schema scripts
// (sysAcc.sql for sysAcc, year.sql for every other one; master may stay empty).
using System.Text.RegularExpressions;

namespace SqlServerStub;

public sealed class Server
{
    public readonly string DataDir, SchemaDir;
    readonly object _lock = new();

    public Server(string dataDir, string schemaDir)
    {
        DataDir = dataDir; SchemaDir = schemaDir;
        Directory.CreateDirectory(DataDir);
    }

    public static bool ValidName(string db) => Regex.IsMatch(db ?? "", @"^[A-Za-z_][A-Za-z0-9_@$#]{0,127}$");

    public string DbPath(string db) => Path.Combine(DataDir, db.ToLowerInvariant() + ".db");

    public bool Exists(string db) => File.Exists(DbPath(db));

    /// <summary>Database names in the data folder, in a stable order (their ids).</summary>
    public List<string> Databases()
    {
        var names = Directory.GetFiles(DataDir, "*.db").Select(f => Path.GetFileNameWithoutExtension(f)).ToList();
        if (!names.Contains("master")) names.Add("master");
        names.Sort(StringComparer.OrdinalIgnoreCase);
        names.Remove("master"); names.Insert(0, "master");
        return names;
    }

    /// <summary>Creates the database from its schema script when its file does not exist yet.</summary>
    public void EnsureDatabase(string db, bool create = true)
    {
        if (!ValidName(db)) throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.", 16);
        lock (_lock)
        {
            if (Exists(db)) return;
            if (!create) throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.", 16);
            string script = db.Equals("master", StringComparison.OrdinalIgnoreCase) ? null
                : Path.Combine(SchemaDir, db.Equals("sysAcc", StringComparison.OrdinalIgnoreCase) ? "sysAcc.sql" : "year.sql");
            using var x = new Executor(this);
            x.OpenFile(db);
            if (script != null && File.Exists(script))
                x.RunScript(File.ReadAllText(script), Console.Error);
        }
    }

    public void CreateEmpty(string db)
    {
        if (!ValidName(db)) throw new SqlError(102, $"Incorrect syntax near '{db}'.", 15);
        lock (_lock)
        {
            if (Exists(db)) throw new SqlError(1801, $"Database '{db}' already exists. Choose a different database name.", 16);
            using var x = new Executor(this);
            x.OpenFile(db);
        }
    }
}
