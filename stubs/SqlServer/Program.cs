// Stands in for SQL Server: a TDS listener on 127.0.0.1 that runs the program's T-SQL on a SQLite file.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            // Defaults to port 14330, whereas a SQL Server default instance listens on 1433, so
            // clients must name this port explicitly.
            int port = 14330;
            string db = "tvams.db";
            string schema = null;
            string log = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port":
                        port = int.Parse(args[i + 1]);
                        break;
                    case "--db":
                        db = args[i + 1];
                        break;
                    case "--schema":
                        schema = args[i + 1];
                        break;
                    case "--log":
                        log = args[i + 1];
                        break;
                    default:
                        Console.Error.WriteLine("usage: SqlServer [--port 14330] [--db file.db] [--schema db/schema.sql] [--log file.log]");
                        return 2;
                }
            }
            db = Path.GetFullPath(db);
            schema = schema ?? DefaultSchema();
            log = log ?? Path.ChangeExtension(db, ".log");
            Log.Open(log);
            Log.Write(0, string.Format("start port={0} db={1} schema={2}", port, db, schema));
            try
            {
                Engine.Init(db, schema);
            }
            catch (Exception ex)
            {
                Log.Write(0, "START FAILED: " + ex.Message);
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", database " + db + ", log " + log);
            int next = 0;
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var session = new TdsSession(client, Interlocked.Increment(ref next));
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }

        // db/schema.sql of the repository this program was built in.
        static string DefaultSchema()
        {
            for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
            {
                if (Directory.Exists(Path.Combine(d.FullName, "stubs")) && Directory.Exists(Path.Combine(d.FullName, "src")))
                    return Path.Combine(d.FullName, "db", "schema.sql");
            }
            return Path.Combine("db", "schema.sql");
        }
    }
}
