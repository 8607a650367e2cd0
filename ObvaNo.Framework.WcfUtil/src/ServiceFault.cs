using System;
using System.Runtime.Serialization;

namespace ObvaNo.Framework.WcfUtil
{
    /// <summary>
    ///     Sistemde Oluşan Hatalarin istemciler çok katmanlı hata mekanizmasına uygun fırlatılması amacıyla
    ///     kullanılan (belli bir standart için oluşturulan) hata sınıfları burada görülebilir.
    /// </summary>
    [DataContract]
    [Serializable]
    [KnownType(typeof(SqlDuplicateFault))]
    [KnownType(typeof(BusinessMessageFault))]
    [KnownType(typeof(SqlForeignKeyConstraintFault))]
    [KnownType(typeof(SqlGeneralFault))]
    [KnownType(typeof(SqlCheckConstraintFault))]
    [KnownType(typeof(SqlTimeoutFault))]
    [KnownType(typeof(SqlConnectionFault))]
    public class ServiceFault
    {
        /// <summary>
        /// Copies only message, source and stack trace so the fault can cross the service boundary
        /// without the exception object.
        /// </summary>
        public ServiceFault(Exception exp)
        {
            this.Message = exp.Message;
            this.Source = exp.Source;
            this.StackTrace = exp.StackTrace;
        }

        /// <summary>
        /// Needed by serialization and by subclass parameterless constructors.
        /// </summary>
        public ServiceFault()
        {
        }

        #region Properties

        /// <summary>
        ///     Message
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        ///     Source
        /// </summary>
        [DataMember]
        public string Source { get; set; }

        /// <summary>
        ///     StackTrace
        /// </summary>
        [DataMember]
        public string StackTrace { get; set; }

        #endregion
    }
}
