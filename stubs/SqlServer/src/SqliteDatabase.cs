// Part of the staging SQL Server stand-in (see Program.cs): runs T-SQL on the SQLite file,
// translating only what SQLite lacks of the T-SQL this project sends: ISNULL, CREATE PROCEDURE
// (kept, and run when the procedure is called by name) and GO between the batches of a script.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    /// <summary>
    /// One statement's outcome: the columns (name and declared type) and rows of a query, or the
    /// number of rows that a change touched.
    /// </summary>
    public class StatementResult
    {
        public List<string> Names = new List<string>();
        public List<string> Types = new List<string>();
        public List<object[]> Rows = new List<object[]>();
        public int RecordsAffected;

        public bool IsQuery
        {
            get { return Names.Count > 0; }
        }
    }

    public class SqliteDatabase
    {
        private static readonly Regex CreateProcedure = new Regex(@"^(?:\s*--[^\n]*\n)*\s*CREATE\s+PROC(?:EDURE)?\s+(\S+)\s+AS\b(.*)$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex IsNull = new Regex(@"\bISNULL\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex Go = new Regex(@"^\s*GO\s*$", RegexOptions.IgnoreCase | RegexOptions.Multiline);

        private readonly string connectionString;
        private readonly Dictionary<string, string> procedures = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public SqliteDatabase(string file)
        {
            connectionString = "Data Source=" + file + ";Version=3;Default Timeout=30";
        }

        public SqliteConnection Open()
        {
            var connection = new SqliteConnection(connectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Runs a script whose batches are separated by GO lines; a failing batch is reported and
        /// the rest still runs.
        /// </summary>
        public void RunScript(string script, TextWriter errors)
        {
            using (SqliteConnection connection = Open())
                foreach (string batch in Go.Split(script).Where(b => b.Trim().Length > 0))
                {
                    try
                    {
                        Execute(connection, batch, null, result => { });
                    }
                    catch (Exception ex)
                    {
                        errors.WriteLine(ex.Message);
                    }
                }
        }

        /// <summary>
        /// Executes a batch statement by statement, handing each result on as it is complete. A
        /// CREATE PROCEDURE batch is kept instead.
        /// </summary>
        public void Execute(SqliteConnection connection, string batch, IDictionary<string, object> parameters, Action<StatementResult> onResult)
        {
            Match procedure = CreateProcedure.Match(batch);
            if (procedure.Success)
            {
                lock (procedures)
                    procedures[procedure.Groups[1].Value] = procedure.Groups[2].Value;
                onResult(new StatementResult());
                return;
            }

            foreach (string statement in Statements(IsNull.Replace(batch, "IFNULL(")))
            {
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = statement;
                    if (parameters != null)
                        foreach (var parameter in parameters.Where(p => statement.IndexOf(p.Key, StringComparison.OrdinalIgnoreCase) >= 0))
                            command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
                    var result = new StatementResult();
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            result.Names.Add(reader.GetName(i));
                            result.Types.Add(reader.GetDataTypeName(i));
                        }
                        while (reader.Read())
                        {
                            var row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            result.Rows.Add(row);
                        }
                        result.RecordsAffected = result.IsQuery ? result.Rows.Count : reader.RecordsAffected;
                    }
                    onResult(result);
                }
            }
        }

        /// <summary>
        /// The body of a procedure created earlier, or null.
        /// </summary>
        public string GetProcedure(string name)
        {
            string body;
            lock (procedures)
                return procedures.TryGetValue(name, out body) ? body : null;
        }

        /// <summary>
        /// Splits a batch at the semicolons that stand outside quotes and brackets.
        /// </summary>
        private static IEnumerable<string> Statements(string batch)
        {
            var current = new StringBuilder();
            char quote = '\0';
            foreach (char c in batch)
            {
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                }
                else if (c == '\'' || c == '"')
                    quote = c;
                else if (c == '[')
                    quote = ']';
                else if (c == ';')
                {
                    if (current.ToString().Trim().Length > 0)
                        yield return current.ToString();
                    current.Clear();
                    continue;
                }
                current.Append(c);
            }
            if (current.ToString().Trim().Length > 0)
                yield return current.ToString();
        }
    }
}
