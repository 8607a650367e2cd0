/*
 * Writes log lines to the Windows event log under a fixed source and log name. LoggerBase formats
 * each message and calls WriteLine, which makes sure the source is registered before every write.
 * Every entry gets the Error entry type, whatever kind of message produced it. Only Error and
 * Exception are listed as supported, so Logger sends it nothing else.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace ObvaNo.Utility.Log
{
    public class EventLogger : LoggerBase, ILogger
    {
        private const string EventLog_Source = "Borhan";
        private const string EventLog_Log = "Application";

        /// <summary>
        /// Runs on every write. Registering a source can fail without enough rights. Any exception
        /// here is reported through a new TextFileLogger and yields false, so the caller drops the
        /// message.
        /// </summary>
        private bool EnsureEventLogSourceExists()
        {
            try
            {
                if (!EventLog.SourceExists(EventLog_Source))
                    EventLog.CreateEventSource(EventLog_Source, EventLog_Log);

                return true;
            }
            catch
            {
                TextFileLogger log = new TextFileLogger();
                log.ErrorLog("Please run the application as an administrator to create the event source.", "");

                return false;
            }
        }

        public LoggerType GetLoggerType()
        {
            return LoggerType.EventViewer;
        }

        public List<LogType> GetSupportedLogTypes()
        {
            return new List<LogType> { LogType.Error, LogType.Exception };
        }

        public void Info(string message, InfoStyle style, string label = "")
        {
            base.Info(message, label);
        }

        /// <summary>
        /// Each call becomes a separate entry, so ErrorLog, which writes an empty line first,
        /// produces two entries.
        /// </summary>
        protected override void WriteLine(string message = "")
        {
            if (EnsureEventLogSourceExists())
                EventLog.WriteEntry(EventLog_Source, message, EventLogEntryType.Error);
        }
    }
}
