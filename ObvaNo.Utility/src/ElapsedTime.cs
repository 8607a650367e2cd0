/*
 * Measures wall-clock time since construction using DateTime.Now, so changes to the system clock
 * shift the result. ToString shows hours through milliseconds but drops whole days, and
 * ToException throws that text.
 */
using System;

namespace ObvaNo.Utility
{
    public class ElapsedTime
    {
        readonly DateTime _StartTime;

        public ElapsedTime()
        {
            this._StartTime = DateTime.Now;
        }

        public TimeSpan GetElapsedTime()
        {
            return DateTime.Now - _StartTime;
        }

        public override String ToString()
        {
            TimeSpan ts = GetElapsedTime();
            return String.Format("{0:d2}:{1:d2}:{2:d2}.{3:d3}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds);
        }

        public void ToException()
        {
            throw new Exception(ToString());
        }
    }
}
