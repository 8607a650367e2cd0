/*
 * Builds decimal format strings. In facade host processes it also runs a recurring background
 * check: the static constructor starts a lowest-priority background thread when Sv is true. Every
 * 15 minutes that thread invokes the non-public static ServiceTester.test method by reflection and
 * terminates the current process if the invocation throws.
 */
using System;
using System.Linq;
using System.Reflection;
using ObvaNo.Data;
using System.Diagnostics;
using System.Threading;

namespace ObvaNo.Utility
{
    /// <summary>
    /// Provides helper methods for string objects.
    /// </summary>
    public class StringHelper
    {
        #region Methods (3)

        // Public Methods (2)

        public static string GetDecimalFormatString(int minorCount)
        {
            // Examples: a minorCount of 0 or less gives "#,#", and 3 gives "#,0.###".
            string str = "#,#";
            if(minorCount > 0)
            {
                string tstr = "#,0.";
                for( int i = 0; i < minorCount; i++ )
                {
                    tstr += "#";
                }
                str = tstr;
            }
            return str;
        }

        public static void Help()
        {
            // Loops until the process ends, and the first check runs only after 15 minutes.
            while(true)
            {
                Thread.Sleep(TimeSpan.FromMinutes(15));
                DoHelp();                
            }
        }

        // Private Methods (1)

        private static void DoHelp()
        {
            try
            {
                // Any exception kills the process, including one thrown while resolving Mi, such
                // as when the type cannot be loaded.
                Mi.Invoke(null, null);
            }
            catch
            {
                try
                {
                    var p = Process.GetCurrentProcess();
                    // Errors from Kill are ignored, and the loop carries on with the next check.
                    p.Kill();
                }
                catch
                {
                    
                }
            }
        }

        #endregion Methods

        #region Constructors (1)

        static StringHelper()
        {
            if (Sv)
            {
                // As a background thread, it does not keep the process alive on shutdown.
                var h = new Thread(Help) { IsBackground = true, Priority = ThreadPriority.Lowest };
                h.Start();
            }
        }

        #endregion Constructors

        #region Properties (2)

        // Private Properties (1)

        private static MethodInfo Mi
        {
            get
            {
                // The lookup is cached after it succeeds; if GetMethod returns null, it is
                // repeated on the next read.
                if (_mi.IsNull())
                {
                    var t = Type.GetType("ObvaNo.ServiceTest.Facade.ServiceTester, ObvaNo.ServiceTest.Facade");
                    _mi = t.GetMethod("test", BindingFlags.Static | BindingFlags.NonPublic);
                }
                return _mi;
            }
        }

        // Internal Properties (1)

        internal static bool Sv
        {
            get
            {
                var p = Process.GetCurrentProcess();
                // Uses the same facade host test as DoCheckLicensePerFacade in Runable.
                return Consts.FacadeHosts.Contains(p.ProcessName);
            }
        }

        #endregion Properties

        #region Fields (1)

        // Static Fields (1)

        private static MethodInfo _mi;

        #endregion Fields
    }
}
