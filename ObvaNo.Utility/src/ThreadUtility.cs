/*
 * Gives managed code the native Windows id of the calling thread through kernel32's
 * GetCurrentThreadId.
 */
using System.Runtime.InteropServices;

namespace ObvaNo.Utility
{
    public class ThreadUtility
    {
        [DllImport("Kernel32", EntryPoint = "GetCurrentThreadId", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        public static extern int GetCurrentWin32ThreadId();
    }
}
