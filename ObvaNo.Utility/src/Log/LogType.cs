/*
 * Categories of log entry, numbered 0 to 3 from Info to Debug.
 */
using System;

namespace ObvaNo.Utility.Log
{
    public enum LogType
    {
        Info = 0,
        Error = 1,
        Exception = 2,
        Debug = 3
    }
}
