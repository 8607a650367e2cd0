using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace ObvaNo.Framework.WcfUtil
{
    /// <summary>
    /// DB de ForeignKey Constraint da oluşan hata mesajlarını
    /// Burada derleyip diğer Fault larda olduğu gibi servise fırlatıyoruz.
    /// </summary> 
    [DataContract]
    [Serializable]
    public class SqlForeignKeyConstraintFault : ServiceFault
    {
        /// <summary>
        /// Assumes the SQL Server reference-conflict wording; quote-split of the insert example
        /// gives msg[1] "FK_DocInvoice_EInvoiceInfo" and msg[5] "dbo.EInvoiceInfo", so SchemaName
        /// is "dbo".
        /// </summary>
        public SqlForeignKeyConstraintFault(SqlException exp)
            : base(exp)
        {
            // Örnek ForeignKey Mesajı;
            //The DELETE statement conflicted with the REFERENCE constraint "FK_MPSPeriodDates_MPS". The conflict occurred in database "DbName", table "dbo.MPSPeriodDates", column 'MPSHeaderItem'.             
            //The INSERT statement conflicted with the FOREIGN KEY constraint "FK_DocInvoice_EInvoiceInfo". The conflict occurred in database "DbName", table "dbo.EInvoiceInfo", column 'Code'.

            string[] msg = exp.Message.Split(new[] {"\""}, StringSplitOptions.RemoveEmptyEntries);
            
            ForeignKeyName = msg[1];
            SchemaName = msg[5].Split(new[]{"."}, StringSplitOptions.RemoveEmptyEntries)[0];

            // Any other leading verb leaves StatementType at its default enum value.
            if (exp.Message.ToLower().StartsWith("the insert"))
            {
                StatementType = ConstraintStatementType.Insert;
            }
            if (exp.Message.ToLower().StartsWith("the update"))
            {
                StatementType = ConstraintStatementType.Update;
            }
            if (exp.Message.ToLower().StartsWith("the delete"))
            {
                StatementType = ConstraintStatementType.Delete;
            }
        }

        public SqlForeignKeyConstraintFault()
        {
        }


        /// <summary>
        ///     ForeignKeyName
        /// </summary>
        [DataMember]
        public string ForeignKeyName { get; set; }

        /// <summary>
        ///     SchemaName
        /// </summary>
        [DataMember]
        public string SchemaName { get; set; }

        /// <summary>
        ///     StatementType
        /// </summary>
        [DataMember]
        public ConstraintStatementType StatementType { get; set; }
    }
}
