// A small stand-in for Microsoft SQL Server, speaking TDS in front of SQLite.
// Entry point: dotnet SqlServer.dll <port> <dataDir> <schemaDir>
// Listens on 127.0.0.1:<port>; one SQLite file per database in <dataDir>; at start it makes the
// installation's databases: sysAcc from <schemaDir>/sysAcc.sql and each year it lists from <schemaDir>/year.sql.
using System.Net;
using System.Net.Sockets;

namespace SqlServerStub;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length < 3)
        {
            Console.Error.WriteLine("usage: SqlServer <port> <dataDir> <schemaDir>");
            return 2;
        }
        int port = int.Parse(args[0]);
        var server = new Server(Path.GetFullPath(args[1]), Path.GetFullPath(args[2]));
        server.Install();
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1:" + port);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            var t = new Thread(() =>
            {
                using var s = new Session(server, client);
                try { s.Run(); }
                catch (Exception ex) when (ex is IOException || ex is SocketException || ex is EndOfStreamException) { }
                catch (Exception ex) { Console.Error.WriteLine(ex); }
            }) { IsBackground = true };
            t.Start();
        }
    }
}
