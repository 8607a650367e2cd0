/*
 * A data-contract fault that adds a message template name and its format parameters to
 * ServiceFault. A BusinessMessageException passes its own template and parameters through the
 * chained constructor. A plain exception gets an empty template and an empty array, and the
 * parameterless constructor leaves both null.
 */
using System;
using System.Runtime.Serialization;
using ObvaNo.Utility;

namespace ObvaNo.Framework.WcfUtil
{
    [DataContract]
    [Serializable]
    public class BusinessMessageFault : ServiceFault
    {
        public BusinessMessageFault(Exception exp, string messageTemplateName, params object[] parameters)
            : base(exp)
        {
            MessageTemplateName = messageTemplateName;
            Parameters = parameters;
        }

        public BusinessMessageFault(BusinessMessageException exp)
            : this(exp, exp.MessageTemplateName, exp.Parameters)
        {

        }

        public BusinessMessageFault(Exception exp)
            : this(exp, string.Empty, new object[0])
        {
        }

        public BusinessMessageFault()
        {
        }

        [DataMember]
        public string MessageTemplateName { get; set; }

        [DataMember]
        public object[] Parameters { get; set; }

    }
}
