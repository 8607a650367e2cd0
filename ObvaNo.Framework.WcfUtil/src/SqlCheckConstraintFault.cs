using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace ObvaNo.Framework.WcfUtil
{
    /// <summary>
    /// DB de Check Constraint da oluşan hata mesajlarını
    /// Burada derleyip diğer Fault larda olduğu gibi servise fırlatıyoruz.
    /// </summary> 
    [DataContract]
    [Serializable]
    public class SqlCheckConstraintFault : ServiceFault
    {
        /// <summary>
        /// Assumes the quoted-name layout in the example: quote-split gives msg[1] as the
        /// constraint and msg[5] as the database-side name.
        /// </summary>
        public SqlCheckConstraintFault(SqlException exp)
            : base(exp)
        {
           
            // Örnek Check Constraint Mesajı;
            //"DF_AllowNegativeStock". Çakışma, "InvItem" veritabanı içindeki sütun, tablo veya değeri kısıtlıyor.

            string[] msg = exp.Message.Split(new[] {"\""}, StringSplitOptions.RemoveEmptyEntries);

            ConstraintName = msg[1];
            TableName = msg[5];
        }

        public SqlCheckConstraintFault()
        {
        }


        /// <summary>
        ///     ConstraintName
        /// </summary>
        [DataMember]
        public string ConstraintName { get; set; }

        /// <summary>
        ///     TableName
        /// </summary>
        [DataMember]
        public string TableName { get; set; }
    }
}
