using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace ObvaNo.Framework.WcfUtil
{
    /// <summary>
    /// DB de zaman aşımı (Timeout) ile ilgili oluşan hata mesajlarını
    /// diğer Fault larda olduğu gibi servise fırlatıyoruz.
    /// </summary> 
    [DataContract]
    [Serializable]
    public class SqlTimeoutFault : ServiceFault
    {
        /// <summary>
        /// Carries only the base fields. There is no parameterless constructor, unlike the other
        /// faults.
        /// </summary>
        public SqlTimeoutFault(SqlException exp)
            : base(exp)
        {
            //Örnek TimeOut Mesajı;
            //"System.Data.SqlClient.SqlException: Timeout expired.  The timeout period elapsed prior to completion of the operation or the server is not responding. The statement has been terminated."
        }
    }
}
