/*
 * Loads the ObvaNo connection string from the desktop application config or from the /ObvaNo.Web
 * web config. On first use it writes the string back encrypted with DES, and on later loads it
 * decrypts it. The static constructor must run SetConnectionString first, because SetDatabaseName
 * and SetSQLServerName parse its result; both fall back to an empty string when parsing fails.
 * GetDatabaseName reloads the config on each read but leaves the cached DatabaseName unchanged.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Management;
using ObvaNo.Data;
using ObvaNo.Utility.Security.Cryptography;
using System.Data.Linq;
using System.Configuration;
using System.Web.Configuration;
using System.Web;

namespace ObvaNo.Utility
{
    /// <summary>
    /// Provides a set of static methods that help sql operations.
    /// </summary>
    public static class SqlHelper
    {
        #region Members

        private const string OBVANO_CONNECTION_STRING_NAME = "ObvaNo.ConnectionString";
        private static string _ObvaNoConnectionString;
        public static string ObvaNoConnectionString
        {
            get
            {
                return _ObvaNoConnectionString;
            }
        }

        private static string _DatabaseName;
        /// <summary>
        /// Current connection string's database name
        /// </summary>
        public static string DatabaseName
        {
            get
            {
                return _DatabaseName;
            }
        }

        /// <summary>
        /// Reloads the connection string and returns its database name. Returns an empty string on failure.
        /// </summary>
        public static string GetDatabaseName
        {
            get
            {
                return getDatabaseName();
            }
        }

        private static string _SQLServerName;
        /// <summary>
        /// Current connection string's server instance name
        /// </summary>
        public static string SQLServerName
        {
            get
            {
                return _SQLServerName;
            }
        }

        #endregion Members
        #region Constructors (1)

        /// <summary>
        /// The order matters, because the two parsers read ObvaNoConnectionString, which is set by
        /// the first call.
        /// </summary>
        static SqlHelper ()
        {
            SetConnectionString ();
            SetDatabaseName ();
            SetSQLServerName ();
        }
        private static void SetConnectionString ()
        {
            // The same key and IV are used in both branches, so a value encrypted and saved here
            // must decrypt with them on the next load.
            string key = "KEY_HERE", IV = "IV__HERE";
            ObvaNo.Utility.Security.Cryptography.Crypto crypto = new Crypto ();
            Configuration configuration;
            //if application open from Winforms:
            if (HttpRuntime.AppDomainId == null)
            {
                configuration = ConfigurationManager.OpenExeConfiguration (ConfigurationUserLevel.None);
            }
            else
            {
                configuration = WebConfigurationManager.OpenWebConfiguration ("/ObvaNo.Web");
            }
            // A missing entry causes a NullReferenceException, which inside the static constructor
            // surfaces as a TypeInitializationException.
            string connStr = configuration.ConnectionStrings.ConnectionStrings [OBVANO_CONNECTION_STRING_NAME].ConnectionString;
            
            //if connection string have not encrypted before:
            if (connStr.ToLower ().Contains ("initial catalog"))
            {
                _ObvaNoConnectionString = connStr;
                // Replaces the stored value with its ciphertext while keeping the plain text in
                // memory for this run.
                configuration.ConnectionStrings.ConnectionStrings [OBVANO_CONNECTION_STRING_NAME].ConnectionString = crypto.Encrypt (connStr, key, IV, null, EncryptionStandard.DES);
                configuration.Save (ConfigurationSaveMode.Modified);
                // Refreshing the section makes later reads in this process see the saved encrypted
                // value.
                ConfigurationManager.RefreshSection ("connectionStrings");
            }
            else
            {
                _ObvaNoConnectionString = crypto.Decrypt (connStr, key, IV, null, EncryptionStandard.DES);
            }
        }
        private static void SetDatabaseName ()
        {
            try
            {
                SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder (ObvaNoConnectionString);
                _DatabaseName = csb.InitialCatalog;
            }
            catch
            {
                _DatabaseName = string.Empty;
            }
        }
        /// <summary>
        /// Calls SetConnectionString again, which updates _ObvaNoConnectionString but not
        /// _DatabaseName. Any failure, including one during the reload, returns "".
        /// </summary>
        private static string getDatabaseName()
        {
            try
            {
                SetConnectionString();
                SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(ObvaNoConnectionString);
                string result = csb.InitialCatalog;
                return result;
            }
            catch
            {
                return "";
            }
            
        }
        private static void SetSQLServerName ()
        {
            try
            {
                SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder (ObvaNoConnectionString);
                _SQLServerName = csb.DataSource;
            }
            catch
            {
                _SQLServerName = string.Empty;
            }
        }

        #endregion Constructors

    }
}
