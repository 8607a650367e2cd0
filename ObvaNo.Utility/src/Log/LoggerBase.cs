/*
 * Provides the formatting shared by all loggers: each public method builds one line of text and
 * passes it to the subclass's WriteLine. A line carries the time of day and the LogType name, then
 * an optional label, then the message. Exceptions are flattened into text with their stack trace
 * and nested inner exceptions. Objects passed to Debug are serialized to JSON first.
 */
using System;

namespace ObvaNo.Utility.Log
{
    public abstract class LoggerBase
    {
        protected abstract void WriteLine(string message = "");

        /// <summary>
        /// Example: at 14:05:09 with label Db and message timeout, an error gives [14:05:09|Error]
        /// Db: timeout. A null or empty label drops the label-and-colon part.
        /// </summary>
        private string FormatMessage(LogType logType, string label, string message)
        {
            if (string.IsNullOrEmpty(label))
                return $"[{DateTime.Now.ToString("HH:mm:ss")}|{logType.ToString()}] {message}";
            else
                return $"[{DateTime.Now.ToString("HH:mm:ss")}|{logType.ToString()}] {label}: {message}";
        }

        /// <summary>
        /// Recurses into InnerException, so a chain of nested exceptions becomes one block. The
        /// outermost exception comes first, and each inner one is prefixed with
        /// Exception.InnerException.
        /// </summary>
        private string GetExceptionMessage(Exception exception)
        {
            string msg = string.Empty;
            if (exception.HasValue())
                msg += $"Exception.Message: {exception.Message}";
            if (exception.StackTrace.HasValueNotEmpty()) // there is a stackTrace
                msg += $"\r\nException.StackTrace: {exception.StackTrace}";
            if (exception.InnerException.HasValue())
            {
                string innerExceptionMessage = GetExceptionMessage(exception.InnerException);
                msg += $"\r\nException.InnerException: {innerExceptionMessage}";
            }
            return msg;
        }

        private string ConvertToJson(object obj)
        {
            System.Web.Script.Serialization.JavaScriptSerializer oSerializer =
                new System.Web.Script.Serialization.JavaScriptSerializer();

            return oSerializer.Serialize(obj);
        }

        /// <summary>
        /// The leading empty WriteLine separates each error from whatever was logged before it.
        /// </summary>
        public virtual void ErrorLog(string message, string label = "")
        {
            WriteLine("");
            WriteLine(FormatMessage(LogType.Error, label, message));
        }

        public virtual void ExceptionLog(Exception exp, string label = "")
        {
            WriteLine("");
            WriteLine(FormatMessage(LogType.Exception, label, GetExceptionMessage(exp)));
        }

        public virtual void Info(string message, string label = "")
        {
            WriteLine(FormatMessage(LogType.Info, label, message));
        }

        public virtual void Debug(string message, string label = "")
        {
            WriteLine(FormatMessage(LogType.Debug, label, message));
        }

        /// <summary>
        /// Serializes with JavaScriptSerializer and logs the result through the string Debug
        /// overload, so a subclass override of that overload also applies here.
        /// </summary>
        public virtual void Debug(object obj, string label = "")
        {
            Debug(ConvertToJson(obj), label);
        }
    }
}
