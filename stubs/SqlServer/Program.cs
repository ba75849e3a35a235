// Stand-in for a SQL Server instance: listens on 127.0.0.1 and serves each client on its own thread;
// with --load it runs a .sql file against a catalog instead.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace SqlServerStandIn
{
    public sealed class Settings
    {
        public int Port { get; set; } = 14330;
        public string Login { get; set; } = "sa";
        public string Password { get; set; } = "";
        public string DataFolder { get; set; } = "data";
    }

    static class Program
    {
        // SqlServer [--config sqlserver.json] [--port N] [--data DIR] [--load CATALOG FILE.sql]
        static int Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            string config = Path.Combine(AppContext.BaseDirectory, "sqlserver.json"), data = null, loadDb = null, loadFile = null;
            int port = 0;
            for (int i = 0; i < args.Length; i++)
                switch (args[i])
                {
                    case "--config": config = args[++i]; break;
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--data": data = args[++i]; break;
                    case "--load": loadDb = args[++i]; loadFile = args[++i]; break;
                    default: Console.Error.WriteLine("Usage: SqlServer [--config FILE] [--port N] [--data DIR] [--load CATALOG FILE.sql]"); return 2;
                }
            var cfg = JsonSerializer.Deserialize<Settings>(File.ReadAllText(config), new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip });
            if (port != 0) cfg.Port = port;
            Catalogs.Folder = Path.GetFullPath(data ?? cfg.DataFolder);
            Directory.CreateDirectory(Catalogs.Folder);
            if (Catalogs.Find("master") == null)
                Catalogs.Create("master");
            if (loadDb != null)
                return Load(loadDb, loadFile, cfg);

            var listener = new TcpListener(IPAddress.Loopback, cfg.Port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{cfg.Port}, catalogs in {Catalogs.Folder}");
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => new TdsConnection(client, cfg).Run()) { IsBackground = true }.Start();
            }
        }

        static int Load(string catalog, string file, Settings cfg)
        {
            if (Catalogs.Find(catalog) == null)
                Catalogs.Create(catalog);
            using (var session = new Session(catalog, cfg.Login) { Sink = new ConsoleSink() })
            {
                try
                {
                    session.ExecuteBatch(File.ReadAllText(file));
                    return 0;
                }
                catch (SqlError e)
                {
                    Console.Error.WriteLine($"{file}: Msg {e.Number}: {e.Message}");
                    return 1;
                }
            }
        }

        // Output of --load: messages, and result sets as tab-separated lines.
        sealed class ConsoleSink : IResultSink
        {
            public void Rows(ResultSet rs, bool count)
            {
                Console.WriteLine(string.Join("\t", rs.Names));
                foreach (var row in rs.Rows)
                    Console.WriteLine(string.Join("\t", row.Select(v => v is DBNull ? "NULL" : v is DateTime d ? d.ToString(SqlType.DateFormat) : Convert.ToString(v, SqlType.Inv))));
            }

            public void Done(byte cmd, long count) { }
            public void Message(string text) => Console.WriteLine(text);
            public void DatabaseChanged(string from, string to) { }
            public void Transaction(byte envType) { }
        }
    }
}
