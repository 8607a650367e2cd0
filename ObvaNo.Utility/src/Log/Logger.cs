/*
 * Fans each log call out to every registered logger that lists the matching LogType. The logger
 * list is static and starts with a text-file logger and an event-log logger. Both list only Error
 * and Exception, so Info and Debug calls reach nothing until a console logger is added. The single
 * instance holds no state of its own and is created on first access to Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObvaNo.Utility.Log
{
    public sealed class Logger
    {
        static IList<ILogger> LoggerList = new List<ILogger>  { new TextFileLogger(), new EventLogger() };

        private Logger()
        { }

        static Logger instance = null;

        public static Logger Instance
        {
            get
            {
                if (instance == null)
                    instance = new Logger();

                return instance;
            }
        }

        /// <summary>
        /// Only ConsoleWindow is handled, and other types are ignored. Nothing checks for an
        /// existing console logger, so two calls register two of them and every console message
        /// prints twice.
        /// </summary>
        public void AddLogger(LoggerType loggerType)
        {
            if (loggerType == LoggerType.ConsoleWindow)
                LoggerList.Add(new ConsoleLogger());
        }

        /// <summary>
        /// Returns the first registered logger of that type, or null when none is registered.
        /// </summary>
        public ILogger GetLogger(LoggerType loggerType)
        {
            return LoggerList.Where(p => p.GetLoggerType() == loggerType).FirstOrDefault();
        }

        public void ErrorLog(string message, string label = "")
        {
            foreach (var log in GetSupportedLogger(LogType.Error))
                log.ErrorLog(message, label);
        }

        public void ExceptionLog(Exception exp, string label = "")
        {
            foreach (var log in GetSupportedLogger(LogType.Exception))
                log.ExceptionLog(exp, label);
        }

        public void Info(string message, InfoStyle style, string label = "")
        {
            foreach (var log in GetSupportedLogger(LogType.Info))
                log.Info(message, style, label);
        }

        public void Info(string message, string label = "")
        {
            foreach (var log in GetSupportedLogger(LogType.Info))
                log.Info(message, label);
        }

        public void Debug(string message, string label = "")
        {
            foreach (var log in GetSupportedLogger(LogType.Debug))
                log.Debug(message, label);
        }

        public void Debug(object obj, string label = "")
        {
            foreach (var log in GetSupportedLogger(LogType.Debug))
                log.Debug(obj, label);
        }

        /// <summary>
        /// Asks each logger for its supported types on every call. For example, with LogType.Info
        /// and a console logger added, only that console logger is returned.
        /// </summary>
        private IList<ILogger> GetSupportedLogger(LogType logType)
        {
            return LoggerList.Where(p => p.GetSupportedLogTypes().Contains(logType)).ToList();
        }
    }
}
