/*
 * Runs queries through OLE DB against the table named by OleDbEntityName in the database file at
 * OleDbFilePath. The provider in the connection string is picked from the major file version of an
 * executable found through the registry. Most operations call ConnectionOpen, which first closes
 * any connection and reader already held, so each operation starts on a fresh connection and any
 * reader returned earlier stops working. The connection, the last command and the last reader live
 * in fields and stay open after a call until ConnectionClose or Dispose. The
 * AddRecordWithOutOpenConnection overloads rely on a connection that is already open.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Windows.Forms;
using System.IO;

namespace ObvaNo.Utility.OleDbProvider
{
    public class OleDbDataAccess : IDisposable
    {
        /// <summary>
        /// Holds the current connection, or null when none is open. Each ConnectionOpen replaces
        /// it.
        /// </summary>
        private OleDbConnection _oleConn;
        /// <summary>
        /// Holds the last command built by a select, insert, delete or count. Dispose releases it.
        /// </summary>
        private OleDbCommand _oleCmdSelect;
        private string _oleDbFilePath;
        private string _oleDbEntityName;

        public OleDbDataAccess()
        { }

        public string OleDbFilePath
        {
            get { return _oleDbFilePath; }
            set { _oleDbFilePath = value; }
        }

        public string OleDbEntityName
        {
            get { return _oleDbEntityName; }
            set { _oleDbEntityName = value; }
        }

        /// <summary>
        /// Only checked for null. A non-null value switches the connection string to the password
        /// form, but the user name itself never goes into the string.
        /// </summary>
        public string OleDbUserName { get; set; }

        public string OleDbPassword { get; set; }

        #region Implementation of IDisposable

        /// <summary>
        /// Releases the connection and the last command. The reader field is released only through
        /// ConnectionClose.
        /// </summary>
        public void Dispose()
        {
            if (_oleConn != null)
            {
                _oleConn.Dispose();
                _oleConn = null;
            }

            if (_oleCmdSelect != null)
            {
                _oleCmdSelect.Dispose();
                _oleCmdSelect = null;
            }
        }

        #endregion //IDisposable

        #region Connection
        /// <summary>
        /// Holds the reader returned by GetOleDbDataReader. ConnectionClose closes it, so it stays
        /// usable only until the next open or close.
        /// </summary>
        OleDbDataReader reader = null;

        /// <summary>
        /// Reuses an existing connection or opens a new one, and the finally block always closes it
        /// afterwards. Any failure, including a failed open, is swallowed and returns null instead
        /// of the Tables schema.
        /// </summary>
        public DataTable GetOleDbEntityList()
        {
            try
            {
                if (_oleConn == null)
                    ConnectionOpen();

                return _oleConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                ConnectionClose();
            }
        }

        /// <summary>
        /// Closing first means a second call replaces the previous connection rather than keeping
        /// it, and it also closes any reader handed out earlier.
        /// </summary>
        public void ConnectionOpen()
        {
            try
            {
                ConnectionClose();
                _oleConn = new OleDbConnection(OleDbConnectionString());
                _oleConn.Open();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public void ConnectionClose()
        {
            if (_oleConn != null)
            {
                if (_oleConn.State != ConnectionState.Closed) _oleConn.Close();
                _oleConn.Dispose();
                _oleConn = null;
            }

            if (reader != null)
            {
                reader.Close();
                reader.Dispose();
                reader = null;
            }
        }

        /// <summary>
        /// The restriction array { null } leaves the catalog unrestricted, so the columns of all
        /// tables come back before filtering. The name check comes after the open, so an empty name
        /// still opens a connection and then returns null.
        /// </summary>
        public DataRow[] GetOledbEntitySchema()
        {
            try
            {
                ConnectionOpen();
                if (_oleConn.State != ConnectionState.Open)
                    throw new Exception("Connection cannot open");

                var schemaTable = _oleConn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new Object[] { null });

                if (string.IsNullOrEmpty(OleDbEntityName))
                    return null;

                // Single quotes are doubled for the DataTable.Select expression, so a'b becomes
                // 'a''b'. Rows are ordered by Ordinal_Position, the column order within the table.
                return schemaTable.Select(
                    string.Format("Table_Name='{0}'", OleDbEntityName.Replace("'", "''")),
                    "Ordinal_Position");
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Runs the same schema query with no table filter and no sort order. The connection stays
        /// open afterwards.
        /// </summary>
        public DataRow[] GetOledbSchema()
        {
            try
            {
                ConnectionOpen();
                if (_oleConn.State != ConnectionState.Open)
                    throw new Exception("Connection cannot open");

                var schemaTable = _oleConn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new Object[] { null });

                return schemaTable.Select();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Example: columns [Id, Name] and entity Users give SELECT Id,Name from [Users], and a
        /// null list gives SELECT * from [Users]. An empty entity name returns null before any
        /// connection is opened. This object keeps the returned reader in a field, so the next
        /// ConnectionOpen or ConnectionClose closes it.
        /// </summary>
        public OleDbDataReader GetOleDbDataReader(List<string> listOfColumns)
        {
            try
            {
                if (string.IsNullOrEmpty(OleDbEntityName))
                {
                    return null;
                }

                string queryStr = string.Format("SELECT {0} from [{1}]",
                                                 GenerateListOfColumns(listOfColumns),
                                                 OleDbEntityName);

                ConnectionOpen();
                if (_oleConn.State != ConnectionState.Open)
                    throw new Exception("Connection cannot open");
                
                _oleCmdSelect = new OleDbCommand(queryStr, _oleConn);
                reader = _oleCmdSelect.ExecuteReader();

                return reader;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Opens a fresh connection and inserts one row. The connection is left open, so further
        /// AddRecordWithOutOpenConnection calls can reuse it.
        /// </summary>
        public int AddRecord(List<string> fieldList, List<object> valueList)
        {
            int result = 0;

            try
            {
                ConnectionOpen();
                result = AddRecordWithOutOpenConnection(fieldList, valueList);
            }
            catch (Exception exp)
            {
                throw exp;
            }

            return result;
        }

        /// <summary>
        /// Requires a connection already opened by ConnectionOpen. With none, _oleConn is null and
        /// the state check throws. Example: fields [A, B] with values [1, x] build INSERT INTO
        /// [T](A,B) VALUES(?,?). OLE DB binds the ? markers by position, so fieldList and valueList
        /// must have the same length and the same order.
        /// </summary>
        public int AddRecordWithOutOpenConnection(List<string> fieldList, List<object> valueList)
        {
            try
            {
                string queryStr = string.Format("INSERT INTO [{0}]({1}) VALUES({2})",
                                                 OleDbEntityName,
                                                 GenerateListOfColumns(fieldList),
                                                 GenerateListOfValue(valueList));

                if (_oleConn.State != ConnectionState.Open)
                    throw new Exception("Connection cannot open");
                _oleCmdSelect = new OleDbCommand(queryStr, _oleConn);
                AddValueParameters(_oleCmdSelect, valueList);

                return _oleCmdSelect.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Without a column list, the values are matched to the table's columns in their defined
        /// order. valueList must therefore supply one value per column, in that order.
        /// </summary>
        public int AddRecordWithOutOpenConnection(List<object> valueList)
        {
            try
            {
                string queryStr = string.Format("INSERT INTO [{0}]  VALUES({1})",
                                                 OleDbEntityName,
                                                 GenerateListOfValue(valueList));

                if (_oleConn.State != ConnectionState.Open)
                    throw new Exception("Connection cannot open");
                _oleCmdSelect = new OleDbCommand(queryStr, _oleConn);
                AddValueParameters(_oleCmdSelect, valueList);

                return _oleCmdSelect.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Attaches the caller's command to a fresh connection and runs it. The command is not
        /// stored, so disposing it stays with the caller.
        /// </summary>
        public int Excecute(OleDbCommand command)
        {
            try
            {
                ConnectionOpen();
                if (_oleConn.State != ConnectionState.Open)
                    throw new Exception("Connection cannot open");

                command.Connection = _oleConn;
                return command.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Removes every row of the table and returns the number of rows affected. An empty name
        /// returns 0 without touching the database.
        /// </summary>
        public int Delete()
        {
            try
            {
                if (string.IsNullOrEmpty(OleDbEntityName))
                {
                    return 0;
                }

                string queryStr = string.Format("DELETE FROM [{0}]",
                                                 OleDbEntityName);

                ConnectionOpen();
                if (_oleConn.State != ConnectionState.Open)
                    throw new Exception("Connection cannot open");
                _oleCmdSelect = new OleDbCommand(queryStr, _oleConn);

                return _oleCmdSelect.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Unlike Delete, an empty name throws instead of returning a default.
        /// </summary>
        public int Count()
        {
            try
            {
                if (string.IsNullOrEmpty(OleDbEntityName))
                {
                    throw new Exception("OleDbEntityName Not Provided");
                }

                string queryStr = string.Format("SELECT COUNT(*) FROM [{0}]",
                                                 OleDbEntityName);

                ConnectionOpen();
                if (_oleConn.State != ConnectionState.Open)
                    throw new Exception("Connection cannot open");
                _oleCmdSelect = new OleDbCommand(queryStr, _oleConn);

                return (int)_oleCmdSelect.ExecuteScalar();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        #endregion //Connection

        #region Helper Methods
        /// <summary>
        /// Maps the major version from GetVersion to a provider. Versions 10 and 11 use Jet 4.0;
        /// 12, 14, 15 and 16 use ACE 12.0; 19, 21, 22 and every other value, including 0 when
        /// nothing is found, use ACE 19.0. Example: version 16 with no user name gives the ACE 12.0
        /// string with Persist Security Info=False. When OleDbUserName is non-null, each case puts
        /// OleDbPassword in the Jet OLEDB:Database Password keyword.
        /// </summary>
        private string OleDbConnectionString()
        {
            string result = string.Empty;

            switch (GetVersion())
            {
                case 10:
                case 11:
                    if (OleDbUserName == null)
                    { result = string.Format("Provider=Microsoft.Jet.OLEDB.4.0; Data Source={0}; User Id=admin;Password=;", OleDbFilePath); }
                    else
                    { result = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}; Jet OLEDB:Database Password={1};", OleDbFilePath, OleDbPassword); }
                    break;

                case 12:
                case 14:
                case 15:
                case 16:
                    if (OleDbUserName == null)
                    {
                        result = string.Format(
                            "Provider=Microsoft.ACE.OLEDB.12.0; Data Source={0};Persist Security Info=False;",
                            OleDbFilePath);
                    }
                    else
                    {
                        result = string.Format("Provider=Microsoft.ACE.OLEDB.12.0; Data Source={0};Jet OLEDB:Database Password={1};", OleDbFilePath, OleDbPassword);
                    }
                    break;

                case 19:
                case 21:
                case 22:
                    if (OleDbUserName == null)
                    {
                        result = string.Format("Provider=Microsoft.ACE.OLEDB.19.0; Data Source={0};Persist Security Info=False;",
                                                    OleDbFilePath);
                    }
                    else
                    {
                        result = string.Format("Provider=Microsoft.ACE.OLEDB.19.0; Data Source={0};Jet OLEDB:Database Password={1};", OleDbFilePath, OleDbPassword);
                    }
                    break;

                default:
                    if (OleDbUserName == null)
                    {
                        result = string.Format("Provider=Microsoft.ACE.OLEDB.19.0; Data Source={0};Persist Security Info=False;",
                                                    OleDbFilePath);
                    }
                    else
                    {
                        result = string.Format("Provider=Microsoft.ACE.OLEDB.19.0; Data Source={0};Jet OLEDB:Database Password={1};", OleDbFilePath, OleDbPassword);
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Joins the names with commas and trims the trailing one, so [A, B, C] gives A,B,C. Names
        /// are inserted as given, without brackets. A null list means all columns (*), while an
        /// empty list gives an empty string.
        /// </summary>
        private string GenerateListOfColumns(List<string> columnList)
        {
            if (columnList == null) return "*";

            string result = "";
            foreach (string column in columnList)
            {
                result += column + ",";
            }
            if (result.Length > 0)
            {
                result = result.Substring(0, result.Length - 1);
            }

            return result;
        }

        /// <summary>
        /// Emits one positional marker per value, so three values give ?,?,?. These match the
        /// parameters AddValueParameters adds in the same order.
        /// </summary>
        private string GenerateListOfValue(List<object> valueList)
        {
            string result = "";
            foreach (var value in valueList)
            {
                result += "?,";
            }

            if (result.Length > 0)
            {
                result = result.Substring(0, result.Length - 1);
            }

            return result;
        }

        /// <summary>
        /// Numbers and booleans are bound with their own type. Everything else is bound as its
        /// ToString text, and null or a value whose text is empty becomes DBNull. Every parameter
        /// is named ? because OLE DB matches them by position.
        /// </summary>
        private void AddValueParameters(OleDbCommand command, List<object> valueList)
        {
            foreach (var value in valueList)
            {
                if (value is int || value is long || value is double || value is float || value is decimal)
                {
                    command.Parameters.AddWithValue("?", value);
                }
                else if (value is bool)
                {
                    command.Parameters.AddWithValue("?", value);
                }
                else
                {
                    if (value == null || value.ToString() == string.Empty)
                        command.Parameters.AddWithValue("?", DBNull.Value);
                    else
                        command.Parameters.AddWithValue("?", value.ToString());
                }
            }
        }

        /// <summary>
        /// Reads the default value of the App Paths key in excelRegLocation, first under the
        /// current user and then, if that gave nothing, under the local machine. Any exception,
        /// such as a key with no default value, is shown in a message box, and the path found so
        /// far, possibly empty, is returned.
        /// </summary>
        private string GetComponentPath()
        {
            var excelPath = string.Empty;
            var excelRegLocation = "Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\excel.exe";
            var registryKey = Microsoft.Win32.Registry.CurrentUser;

            try
            {
                // try to get path from regestry in current user machine
                registryKey = registryKey.OpenSubKey(excelRegLocation, false);
                if (registryKey != null)
                {
                    excelPath = registryKey.GetValue(string.Empty).ToString();
                    registryKey.Close();
                }

                registryKey = Microsoft.Win32.Registry.LocalMachine;
                if (string.IsNullOrEmpty(excelPath))
                {
                    // try to get path from regestry in local machine
                    registryKey = registryKey.OpenSubKey(excelRegLocation, false);
                    if (registryKey != null)
                        excelPath = registryKey.GetValue(string.Empty).ToString();
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }

            if (registryKey != null)
                registryKey.Close();

            return excelPath;
        }

        /// <summary>
        /// Returns the executable's FileMajorPart. It returns 0 when no path was found, the file is
        /// missing or its version info cannot be read, and 0 falls to the default branch of
        /// OleDbConnectionString.
        /// </summary>
        private int GetVersion()
        {
            var excelPath = GetComponentPath();
            var version = 0;

            if (File.Exists(excelPath))
            {
                try
                {
                    var versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(excelPath);
                    version = versionInfo.FileMajorPart;
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }
            }
            // 11-->office 2003
            // 15-->office 2013
            // 16-->office 2016
            return version;
        }

        #endregion //Helper Methods 
    }
}
