using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace ObvaNo.Framework.WcfUtil
{
    /// <summary>
    /// DB de Duplicate (PrimaryKey) ile ilgili oluşan hata mesajlarını
    /// Burada derleyip diğer Fault larda olduğu gibi servise fırlatıyoruz.
    /// </summary> 
    [DataContract()]
    [Serializable]
    public class SqlDuplicateFault : ServiceFault
    {
        /// <summary>
        /// Handles two message shapes; for the plain "Cannot insert duplicate key" shape, splitting
        /// on single quotes gives msg[1] "dbo.BankOrCash".
        /// </summary>
        public SqlDuplicateFault(SqlException exp)
            : base(exp)
        {
            // Örnek Duplicate Mesajları;
            // Cannot insert duplicate key in object 'dbo.BankOrCash'.
            // Cannot update duplicate key in object 'dbo.BankOrCash'. The duplicate key value is (320100).
            // Cannot update duplicate key in object 'dbo.UserFixedAssetGroup'. The duplicate key value is (dfd, 1022093).
            // Cannot insert duplicate key in object 'dbo.UserFixedAssetGroup'. The duplicate key value is (dfd, 1022093).
            // - or -
            // Violation of PRIMARY KEY constraint 'PK_EFluzReceivedEInvoices'. Cannot insert duplicate key in object 'dbo.EFluzReceivedEInvoices'.
            // Violation of PRIMARY KEY constraint 'PK_EFluzReceivedEInvoices'. Cannot insert duplicate key in object 'dbo.EFluzReceivedEInvoices'. The duplicate key value is (NSS , 1002, NSS0000000036795).

            if (exp.Message.ToLowerInvariant().Contains("violation of primary key constraint"))
            {
                // For "Violation of PRIMARY KEY constraint 'PK_X'. Cannot insert duplicate key in
                // object 'dbo.T'." msg[1] is "PK_X" and msg[3] "dbo.T", giving SchemaName "dbo".
                string[] msg = exp.Message.Split(new string[] {"'"}, StringSplitOptions.RemoveEmptyEntries);

                SchemaName = msg[3].Substring(0, msg[3].IndexOf("."));
                IndexName = msg[1];
            }
            else if (exp.Message.ToLowerInvariant().Contains("violation of unique key constraint"))
            {
                string[] msg = exp.Message.Split(new string[] { "'" }, StringSplitOptions.RemoveEmptyEntries);

                SchemaName = msg[3].Substring(0, msg[3].IndexOf("."));
                IndexName = msg[1];
            }else
            {
                // Here msg[1] is the object, e.g. "dbo.BankOrCash", and the message names no index.
                string[] msg = exp.Message.Split(new string[] { "'" }, StringSplitOptions.RemoveEmptyEntries);

                SchemaName = msg[1].Substring(0, msg[1].IndexOf("."));
            }
        }

        public SqlDuplicateFault()
        {
        }

        /// <summary>
        ///     IndexName
        /// </summary>
        [DataMember]
        public string IndexName { get; set; }

        /// <summary>
        ///     SchemaName
        /// </summary>
        [DataMember]
        public string SchemaName { get; set; }
    }
}
