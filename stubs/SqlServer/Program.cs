// Stand-in for SQL Server, for this project's tests and start script only:
// listens for TDS clients on 127.0.0.1 and lets MariaDB do the real work.
// Usage: SqlServer --port 14333 --mariadb "Server=127.0.0.1;Port=33306;User ID=root;Database=dbo"
using System.Net;
using System.Net.Sockets;
using MySqlConnector;

namespace SqlServerStub;

static class Program
{
    static int Main(string[] args)
    {
        int port = 0;
        string mariadb = null;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--port") port = int.Parse(args[i + 1]);
            else if (args[i] == "--mariadb") mariadb = args[i + 1];
        }
        if (port <= 0 || string.IsNullOrEmpty(mariadb))
        {
            Console.Error.WriteLine("usage: SqlServer --port PORT --mariadb \"MariaDB connection string\"");
            return 2;
        }
        var builder = new MySqlConnectionStringBuilder(mariadb)
        {
            AllowUserVariables = true,
            ConvertZeroDateTime = true,
            Pooling = false,
            DefaultCommandTimeout = 0,
        };

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"listening on 127.0.0.1:{port}");
        Console.Out.Flush();
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            var session = new Session(client, builder.ConnectionString);
            new Thread(session.Run) { IsBackground = true }.Start();
        }
    }
}
