/*
 * Subtype of BusinessMessageException that adds no members, so callers can catch it apart from
 * other business messages.
 */
using System;


namespace ObvaNo.Utility
{
    [Serializable]
    public class InvalidSessionException : BusinessMessageException
    {
        public InvalidSessionException(string messageTemplateName, params object[] parameters)
            : base(messageTemplateName, parameters)
        {
        }
    }
}
