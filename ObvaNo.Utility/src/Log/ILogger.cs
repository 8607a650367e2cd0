using System;
using System.Collections.Generic;
using System.Linq;
using ObvaNo.Utility.Log;

namespace ObvaNo.Utility.Log
{
    /// <summary>
    /// The interface which a logger implementor should inherit from. 
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        /// returnes the logger type of the Logger implementor.
        /// </summary>
        /// <returns>a LoggerType Enumeration</returns>
        LoggerType GetLoggerType();

        /// <summary>
        /// Logs a simple message with the type of error.
        /// </summary>
        /// <param name="message"></param>
        void ErrorLog(string message, string label = "");

        /// <summary>
        /// Logs an exception message with the exception itself.
        /// </summary>
        /// <param name="exp"></param>
        /// <param name="label"></param>
        void ExceptionLog(Exception exp, string label = "");

        /// <summary>
        /// Logs a simple message with the type of information and style of predefined set {normal or bold}.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="style"></param>
        void Info(string message, InfoStyle style, string label = "");

        /// <summary>
        /// Logs a simple message which is recognized as an normal log.
        /// </summary>
        /// <param name="message"></param>
        void Info(string message, string label = "");

        /// <summary>
        /// Logs a simple message which is recognized as simple debug.
        /// </summary>
        /// <param name="message"></param>
        void Debug(string message, string label = "");

        /// <summary>
        /// Logs an object debug message which is recognized as Object debug.
        /// </summary>
        /// <param name="obj"></param>
        void Debug(object obj, string label = "");

        /// <summary>
        /// Returns the log types this logger handles.
        /// </summary>
        List<LogType> GetSupportedLogTypes();
    }
}
