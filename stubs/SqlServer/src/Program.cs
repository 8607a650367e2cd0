// Stand-in for the staging SQL Server, which does not run here: a small TDS server that speaks
// the part of the protocol that Mono's System.Data.SqlClient uses, and executes what it receives
// on a SQLite database file, so that the database does the real work.
//
//   mono SqlServer.exe --port 14330 --db staging.db --init Staging.sql [--init data.sql ...]
//
// The scripts run in order at start (a failing statement is printed and the rest goes on, so an
// existing database file can be served again); then it listens on 127.0.0.1 at the port.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = 14330;
            string db = "staging.db";
            var scripts = new List<string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--db": db = args[i + 1]; break;
                    case "--init": scripts.Add(args[i + 1]); break;
                    default: throw new ArgumentException("Unknown option " + args[i]);
                }
            }

            var database = new SqliteDatabase(db);
            foreach (string script in scripts)
                database.RunScript(File.ReadAllText(script), Console.Error);

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Staging SQL Server stand-in listening on 127.0.0.1," + port + " (" + db + ")");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var thread = new Thread(() => new TdsSession(client, database).Run()) { IsBackground = true };
                thread.Start();
            }
        }
    }
}
