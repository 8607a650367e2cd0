/*
 * Writes log lines to the console window in a color chosen per call. Each public method sets
 * Console.ForegroundColor and then hands off to the matching LoggerBase method, which formats the
 * text and calls back into WriteLine here. The color is not reset afterwards, so later console
 * output keeps the last color set. It reports support for Debug, Exception, Error and Info, so
 * Logger sends it every kind of message once it is registered.
 */
using System;
using System.Collections.Generic;

namespace ObvaNo.Utility.Log
{
    public class ConsoleLogger : LoggerBase, ILogger
    {
        private const ConsoleColor INFO = ConsoleColor.Gray;
        private const ConsoleColor SUCCESS = ConsoleColor.Green;
        private const ConsoleColor ERROR = ConsoleColor.Red;
        private const ConsoleColor BOLD = ConsoleColor.Yellow;
        private const ConsoleColor DEBUG = ConsoleColor.Cyan;

        public override void ErrorLog(string message, string label = "")
        {
            Console.ForegroundColor = ConsoleColor.Red;
            base.ErrorLog(message, label);
        }

        public override void ExceptionLog(Exception exp, string label = "")
        {
            Console.ForegroundColor = ConsoleColor.Red;
            base.ExceptionLog(exp, label);
        }
        

        /// <summary>
        /// Bold maps to yellow, while Normal and any other style value map to gray. The style only
        /// picks the color; the text then goes through the same base Info formatting as the other
        /// overload.
        /// </summary>
        public void Info(string message, InfoStyle style, string label = "")
        {
            switch (style)
            {
                case InfoStyle.Bold:
                    Console.ForegroundColor = ConsoleColor.Yellow;
                    break;
                case InfoStyle.Normal:
                    Console.ForegroundColor = ConsoleColor.Gray;
                    break;
                default:
                    Console.ForegroundColor = ConsoleColor.Gray;
                    break;
            }

            base.Info(message, label);
        }

        public override void Info(string message, string label = "")
        {
            Console.ForegroundColor = ConsoleColor.Gray;
            base.Info(message, label);
        }

        public override void Debug(string message, string label = "")
        {
            Console.ForegroundColor = ConsoleColor.Cyan;
            base.Debug(message, label);
        }

        /// <summary>
        /// LoggerBase calls this once per line. ErrorLog and ExceptionLog call it first with an
        /// empty string, which prints a blank line.
        /// </summary>
        protected override void WriteLine(string message = "")
        {
            Console.WriteLine(message);
        }

        public LoggerType GetLoggerType()
        {
            return LoggerType.ConsoleWindow;
        }


        /// <summary>
        /// A new list is built on each call, and Logger calls this for every message it dispatches.
        /// </summary>
        public List<LogType> GetSupportedLogTypes()
        {
            return new List<LogType> { LogType.Debug, LogType.Exception, LogType.Error, LogType.Info };
        }
    }
}
