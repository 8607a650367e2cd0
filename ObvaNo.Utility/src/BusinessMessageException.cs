/*
 * Carries a message template name and its parameters instead of message text; neither constructor
 * passes a message to Exception, so Message stays the default.
 */
using System;

namespace ObvaNo.Utility
{
    [Serializable]
    public class BusinessMessageException : Exception
    {
        public BusinessMessageException(string messageTemplateName, params object[] parameters)
        {
            MessageTemplateName = messageTemplateName;
            Parameters = parameters;
        }
        public BusinessMessageException()
            : base()
        {
        }

        public string MessageTemplateName { get; set; }

        public object[] Parameters { get; set; }
    }
}
