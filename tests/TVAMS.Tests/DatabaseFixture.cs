/*
 * Sets up one database server process shared by every test class in the "Database" collection. The
 * constructor finds the solution root, picks a free loopback port and runs the start script under
 * bash with a new database file, the schema and a log path in a fresh temp folder. It reads the
 * server's process ID from the script's output. It then writes a copy of the shipped config.xml
 * whose encrypted connection string names that port, hands it to the program and opens the
 * connection. Dispose closes the connection and kills the server process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using DataAccessServices;
using Xunit;

namespace TVAMS.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer) on a new database built from db/schema.sql,
    /// points config.xml at it and opens the program's connection with DBAccess.StartDB().
    /// </summary>
    public sealed class DatabaseFixture : IDisposable
    {
        private readonly int _pid;

        public DatabaseFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder until it finds TVAMS.slnx. If the file is
            // never found, GetDirectoryName ends up returning null and Path.Combine throws.
            while (!File.Exists(Path.Combine(root, "TVAMS.slnx")))
                root = Path.GetDirectoryName(root);
            string dir = Path.Combine(Path.GetTempPath(), "tvams-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Port 0 lets the operating system choose a free port. The listener is stopped at once
            // so that the server can bind to the port it was given.
            var free = new TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            var start = new ProcessStartInfo("bash")
            {
                Arguments = string.Format("\"{0}\" {1} \"{2}\" --schema \"{3}\" --log \"{4}\"",
                    Path.Combine(root, "stubs", "SqlServer", "start.sh"), port, Path.Combine(dir, "tvams.db"),
                    Path.Combine(root, "db", "schema.sql"), Path.Combine(dir, "sql.log")),
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (Process p = Process.Start(start))
            {
                // The script must print only the process ID and exit with 0. Reading standard
                // output to the end before WaitForExit keeps the child from blocking on a full
                // pipe.
                string pid = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException("the SQL Server stand-in did not start");
                _pid = int.Parse(pid);
            }

            // config.xml as the program ships it, but on the test port.
            string shipped = File.ReadAllText(Path.Combine(root, "src", "config.xml"));
            // The search for ActionEncrypt(connection) only finds the attribute if encrypting the
            // same text always gives the same output. Only a port written literally as ",14330;"
            // is changed.
            string connection = Encryption.Crypto.ActionDecrypt(
                System.Text.RegularExpressions.Regex.Match(shipped, "connectionstring=\"([^\"]*)\"").Groups[1].Value);
            string config = Path.Combine(dir, "config.xml");
            File.WriteAllText(config, shipped.Replace(Encryption.Crypto.ActionEncrypt(connection),
                Encryption.Crypto.ActionEncrypt(connection.Replace(",14330;", "," + port + ";"))));
            // The rewritten file is handed to the program before StartDB opens the connection.
            TVAMS.Global.Global.Config = config;
            DBAccess.StartDB();
        }

        public void Dispose()
        {
            DBAccess.StopDB();
            // GetProcessById throws ArgumentException when no process has that ID, meaning the
            // server has already exited.
            try { Process.GetProcessById(_pid).Kill(); } catch (ArgumentException) { }
        }
    }

    /// <summary>
    /// xUnit creates one DatabaseFixture for all classes marked [Collection("Database")] and does
    /// not run those classes in parallel with each other.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
