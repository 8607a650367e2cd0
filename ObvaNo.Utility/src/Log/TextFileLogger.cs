/*
 * Appends formatted log lines to a text file in the log directory. The file is opened, written and
 * closed on every WriteLine. Its name is built from the current date string, so lines go to a new
 * file whenever that string changes. Only Error and Exception are listed as supported.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ObvaNo.Utility.Log
{
    class TextFileLogger : LoggerBase, ILogger
    {
        /// <summary>
        /// If PathHelper.LogDirPath throws, the application base directory is used instead.
        /// </summary>
        private string GetFileName()
        {
            string logDir;
            try
            {
                logDir = PathHelper.LogDirPath;
            }
            catch (Exception)
            {
                logDir = AppDomain.CurrentDomain.BaseDirectory;
            }

            var fileName = $"log{DateTime.Now.ToShamsiDate("")}.txt";
            return Path.Combine(logDir, fileName);
        }

        protected override void WriteLine(string message = "")
        {
            // AppendText creates the file when it does not exist.
            using (StreamWriter sw = File.AppendText(GetFileName()))
            {
                sw.WriteLine(message);
            }
        }

        public LoggerType GetLoggerType()
        {
            return LoggerType.TextFile;
        }

        public void Info(string message, InfoStyle style, string label = "")
        {
            base.Info(message, label);
        }

        public List<LogType> GetSupportedLogTypes()
        {
            return new List<LogType> { LogType.Error, LogType.Exception };
        }
    }
}
