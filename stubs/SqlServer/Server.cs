// A small stand-in for SQL Server (TDS in front of SQLite): the set of databases, one SQLite file
// each in the data folder: master (empty), the installation's (sysAcc and its years, from the
// schema scripts sysAcc.sql and year.sql) and those CREATE DATABASE or RESTORE make.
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

    /// <summary>
    /// The installation's databases, as its setup makes them: sysAcc from sysAcc.sql and, for each
    /// year sysAcc lists (SAL), the year's database tala + year from year.sql. Kept when they exist.
    /// </summary>
    public void Install()
    {
        CreateFrom("sysAcc", "sysAcc.sql");
        List<object> years;
        using (var x = new Executor(this)) { x.OpenFile("sysAcc"); years = x.QueryValues("SELECT sal FROM SAL"); }
        foreach (var sal in years) CreateFrom("tala" + Convert.ToString(sal)!.Trim(), "year.sql");
    }

    void CreateFrom(string db, string script)
    {
        lock (_lock)
        {
            if (Exists(db)) return;
            using var x = new Executor(this);
            x.OpenFile(db);
            x.RunScript(File.ReadAllText(Path.Combine(SchemaDir, script)), Console.Error);
        }
    }

    /// <summary>
    /// A database this server holds (master always; the others once the installation, CREATE
    /// DATABASE or RESTORE made them); any other name is refused, as SQL Server does.
    /// </summary>
    public void EnsureDatabase(string db)
    {
        lock (_lock)
        {
            if (Server.ValidName(db) && Exists(db)) return;
            if (!"master".Equals(db, StringComparison.OrdinalIgnoreCase))
                throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.", 16);
            using var x = new Executor(this);
            x.OpenFile(db);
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
