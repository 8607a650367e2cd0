/*
 * Builds a throwaway transfer environment: a temp folder holding a reference data file, a
 * SqlServer.exe process serving the staging schema and an AccountingServices.exe process serving
 * that data. Each process listens on a loopback port found free at construction. Tests fill the
 * staging tables through Insert and the Header, Detail and Voucher helpers, then call Run for one
 * console-host transfer pointed at both ports. Afterwards they read staging rows back with Query,
 * and the saved vouchers from Saved, which filters the accounting process's collected output
 * lines. Dispose stops both processes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace ObvaNo.Tests
{
    /// <summary>
    /// The two stand-ins of a transfer, each started as its README says on a free port of this
    /// machine: the SQL Server stand-in on the staging schema, the accounting services on the
    /// reference data below. Run() starts the console host on them at the current hour.
    /// </summary>
    public sealed class Staging : IDisposable
    {
        /// <summary>
        /// Both processes start with this folder as working directory, so the relative staging.db
        /// and data.txt resolve here.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "obvano-" + Guid.NewGuid().ToString("N"));
        private readonly Process sqlServer, services;
        private readonly List<string> servicesOutput = new List<string>();
        /// <summary>
        /// Field initializers run before the constructor body, so both ports are known when the
        /// processes are started.
        /// </summary>
        private readonly int sqlPort = FreePort(), servicesPort = FreePort();
        private static readonly PersianCalendar persian = new PersianCalendar();

        public Staging()
        {
            Directory.CreateDirectory(dir);
            // Reference periods use Persian-calendar years, so lastYear is one less than today's
            // Persian year; e.g. on a day in Persian year 1403 it is 1402.
            int lastYear = persian.GetYear(DateTime.Today) - 1;
            // One record per line, a kind followed by its fields. The two period lines give
            // lastYear's report periods of kinds 5901 and 5904, both starting on month 1 day 1.
            // The first ends on month 3 day 31 and the second on LastYearEnd, each date written as
            // yyyy-MM-dd.
            File.WriteAllText(Path.Combine(dir, "data.txt"), string.Join("\n",
                "user interface 31323334 7",
                "branch 1 1", "branch 2 2",
                "subledger 11 1101", "subledger 12 2101",
                "detailledger 21 100001", "detailledger 22 100002", "detailledger 23 3000000001",
                "currency 31 2", "trackkind 41 1", "voucherkind 1",
                "period " + lastYear + " 5901 " + persian.ToDateTime(lastYear, 1, 1, 0, 0, 0, 0).ToString("yyyy-MM-dd") + " " + persian.ToDateTime(lastYear, 3, 31, 0, 0, 0, 0).ToString("yyyy-MM-dd"),
                "period " + lastYear + " 5904 " + persian.ToDateTime(lastYear, 1, 1, 0, 0, 0, 0).ToString("yyyy-MM-dd") + " " + LastYearEnd.ToString("yyyy-MM-dd")));

            sqlServer = Programs.Start("mono", Quote(Path.Combine(Programs.BuiltDir("stubs/SqlServer"), "SqlServer.exe")) + " --port " + sqlPort + " --db staging.db --init "
                + Quote(Path.Combine(Programs.Root, "ObvaNo.VoucherInterfaces.Business", "Database", "Staging.sql")), dir);
            // Blocks until the SQL process has printed its first line, which is discarded, before
            // anything connects to it.
            sqlServer.StandardOutput.ReadLine();
            services = Programs.Start("mono", Quote(Path.Combine(Programs.BuiltDir("stubs/AccountingServices"), "AccountingServices.exe")) + " --url http://127.0.0.1:" + servicesPort + "/ --data data.txt", dir);
            // Output lines arrive on another thread, so every access to servicesOutput, here and
            // in Saved, takes its lock. The null Data that marks the end of the stream is dropped.
            services.OutputDataReceived += (sender, e) => { lock (servicesOutput) if (e.Data != null) servicesOutput.Add(e.Data); };
            services.BeginOutputReadLine();
            // Waits up to 30 seconds for the accounting process's first output line; if none
            // comes, construction goes on anyway.
            Programs.WaitFor(() => { lock (servicesOutput) return servicesOutput.Count > 0; }, 30);
        }

        /// <summary>
        /// The end of the last fiscal year's report period of kind 5904.
        /// </summary>
        public static DateTime LastYearEnd
        {
            get
            {
                int lastYear = persian.GetYear(DateTime.Today) - 1;
                // Takes the last day of month 12 of last year. GetDaysInMonth gives 30 in a
                // Persian leap year and 29 otherwise, so the date comes out right either way.
                return persian.ToDateTime(lastYear, 12, persian.GetDaysInMonth(lastYear, 12), 0, 0, 0, 0);
            }
        }

        public string ConnectionString
        {
            // The port follows the host after a comma, as SqlClient expects. Enlist=false keeps
            // connections out of any ambient transaction.
            get { return "Data Source=127.0.0.1," + sqlPort + ";Initial Catalog=Staging;User ID=interface;Password=staging;Encrypt=false;Enlist=false"; }
        }

        /// <summary>
        /// The lines that the accounting stand-in printed for the vouchers it saved.
        /// </summary>
        public List<string> Saved
        {
            get { lock (servicesOutput) return servicesOutput.Where(l => l.StartsWith("Saved voucher")).ToList(); }
        }

        public void Insert(string table, object row)
        {
            // Columns come from the public properties of row, usually an anonymous object, so a
            // test names only the columns it needs and leaves the rest to the table.
            var columns = row.GetType().GetProperties();
            using (var connection = new SqlConnection(ConnectionString))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                // Names are concatenated into the SQL and values go as parameters named after the
                // columns; e.g. new { ID = 1, Price = 10m } gives INSERT INTO T (ID, Price) VALUES
                // (@ID, @Price).
                command.CommandText = "INSERT INTO " + table + " (" + string.Join(", ", columns.Select(c => c.Name)) + ") VALUES ("
                    + string.Join(", ", columns.Select(c => "@" + c.Name)) + ")";
                foreach (var column in columns)
                    command.Parameters.AddWithValue("@" + column.Name, column.GetValue(row) ?? DBNull.Value);
                command.ExecuteNonQuery();
            }
        }

        public void Header(int id, int voucherNo, DateTime date, int branchCode = 1, int kind = 1)
        {
            // IsTransferred is not given, which the tests count as untransferred through WHERE
            // IsTransferred IS NULL.
            Insert("JournalVoucherHeader", new { ID = id, VoucherNo = voucherNo, BranchCode = branchCode, VoucherDate = date, JournalVoucherKindID = kind, Comment = "voucher " + voucherNo });
        }

        public void Detail(int id, int headerId, int rowNo, int subLedgerCode, decimal price, long detailLedger1Code = 100001, int branchCode = 1)
        {
            Insert("JournalVoucherDetail", new { ID = id, JournalVoucherHeaderID = headerId, BranchCode = branchCode, RowNo = rowNo, SubLedgerCode = subLedgerCode, DetailLedger1Code = detailLedger1Code, Price = price, Comment = "row " + rowNo });
        }

        /// <summary>
        /// A header with two balanced rows: the amount debited to sub-ledger 1101 and credited
        /// to 2101; the rows' IDs follow from the header's.
        /// </summary>
        public void Voucher(int id, int voucherNo, DateTime date, decimal amount, int kind = 1)
        {
            Header(id, voucherNo, date, kind: kind);
            // Row IDs are id*10+1 and id*10+2; e.g. header 3 gets rows 31 and 32, so tests adding
            // rows to it pick another ID, such as 33.
            Detail(id * 10 + 1, id, 1, 1101, amount);
            // The negated amount makes the credit row, so the two rows sum to zero.
            Detail(id * 10 + 2, id, 2, 2101, -amount);
        }

        public DataTable Query(string sql)
        {
            var table = new DataTable();
            using (var connection = new SqlConnection(ConnectionString))
                new SqlDataAdapter(sql, connection).Fill(table);
            return table;
        }

        /// <summary>
        /// Runs one transfer through the console host with the given settings, and returns
        /// log/ErrorList.Txt.
        /// </summary>
        public string Run(params string[] settings)
        {
            string host = Programs.CopyOf("ObvaNo.VoucherInterfaces.ConsoleHost");
            string config = Path.Combine(host, "ObvaNo.VoucherInterfaces.ConsoleHost.exe.config");
            // The shipped config holds fixed ports 14330 and 18080. They are replaced textually by
            // this instance's ports, so these literals must match the config exactly.
            File.WriteAllText(config, File.ReadAllText(config)
                .Replace("127.0.0.1,14330", "127.0.0.1," + sqlPort).Replace("http://127.0.0.1:18080/", "http://127.0.0.1:" + servicesPort + "/"));
            // The current hour makes the runner transfer as soon as it starts. The following pairs
            // can override any key, e.g. Run("DetailLevelLength", "6"), and an odd trailing
            // element is skipped by the i + 1 bound.
            Programs.SetSetting(config, "FirstHourOfReadData", DateTime.Now.Hour.ToString());
            for (int i = 0; i + 1 < settings.Length; i += 2)
                Programs.SetSetting(config, settings[i], settings[i + 1]);

            string log = Path.Combine(host, "log", "ErrorList.Txt");
            using (var process = Programs.Start("mono", "ObvaNo.VoucherInterfaces.ConsoleHost.exe", host))
            {
                // Starting from an empty line makes the loop read at least once. It stops at
                // Finished. or at end of stream (null).
                for (string line = ""; line != null && line != "Finished."; )
                    line = process.StandardOutput.ReadLine();
                // Then waits until the log holds the phrase the transfer tests check on a finished
                // run, or ends with ****, so the file is complete before it is returned.
                Programs.WaitFor(() => File.ReadAllText(log).Contains("پایان یافت") || File.ReadAllText(log).TrimEnd().EndsWith("****"), 30);
                // Enter ends the host as in HostTests; the exit wait is bounded and its result is
                // not checked.
                process.StandardInput.WriteLine();
                process.WaitForExit(30000);
            }
            return File.ReadAllText(log);
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick an unused loopback port; the listener is stopped at once
            // so the child process can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string Quote(string path)
        {
            // Keeps a path containing spaces as one argument in the command string.
            return "\"" + path + "\"";
        }

        public void Dispose()
        {
            // Each process still running is killed, and both are disposed; the temp folder is left
            // in place.
            foreach (var process in new[] { sqlServer, services })
            {
                if (!process.HasExited)
                    process.Kill();
                process.Dispose();
            }
        }
    }
}
