using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace ObvaNo.Framework.WcfUtil
{
    /// <summary>
    /// DB bağlantısında oluşan hata mesajlarını
    /// diğer Fault larda olduğu gibi servise fırlatıyoruz.
    /// </summary> 
    [DataContract]
    [Serializable]
    public class SqlConnectionFault : ServiceFault
    {
        /// <summary>
        /// Keeps only the base message, source and stack trace; no connection details are parsed.
        /// </summary>
        public SqlConnectionFault(SqlException exp)
            : base(exp)
        {
            // Örnek Connection ERROR Mesajı;
            //"A network-related or instance-specific error occurred while establishing a connection to SQL Server. The server was not found or was not accessible. Verify that the instance name is correct and that SQL Server is configured to allow remote connections. (provider: Named Pipes Provider, error: 40 - Could not open a connection to SQL Server)"
        }

        /// <summary>
        /// Parameterless constructor for serialization.
        /// </summary>
        public SqlConnectionFault()
        {
        }
    }
}
