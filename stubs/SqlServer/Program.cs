// Stand-in for Microsoft SQL Server used for local runs and tests: it speaks TDS and hands SQL to
// SQLite. Usage: SqlServer <port> <dbfile> <user> <password> [script.sql ...]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>
    /// Opens or creates the SQLite-backed database, runs the setup scripts only when the file is
    /// new, then accepts loopback clients forever, one background thread per connection, all
    /// sharing one Database.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 4 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: SqlServer <port> <dbfile> <user> <password> [script.sql ...]");
                return 2;
            }
            string file = Path.GetFullPath(args[1]);
            bool create = !File.Exists(file);
            var db = new Database(file);
            if (create && !RunScripts(db, args, file)) return 1;

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            Console.Out.Flush();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var connection = new TdsConnection(client, db, args[2], args[3]);
                new Thread(connection.Run) { IsBackground = true }.Start();
            }
        }

        /// <summary>Creates the database from the T-SQL scripts; on failure the file is removed.</summary>
        static bool RunScripts(Database db, string[] args, string file)
        {
            for (int i = 4; i < args.Length; i++)
            {
                foreach (string batch in SqlTranslator.SplitScript(File.ReadAllText(args[i])))
                {
                    try
                    {
                        db.Execute(batch, null);
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine(args[i] + ": " + e.Message);
                        db.Dispose();
                        Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
                        File.Delete(file);
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
