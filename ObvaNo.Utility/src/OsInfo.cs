using System;

namespace ObvaNo.Utility
{
    /// <summary>
    /// The running operating system, as described in a client agent.
    /// </summary>
    public static class OsInfo
    {
        public static string Name
        {
            get { return Environment.OSVersion.Platform.ToString(); }
        }

        /// <summary>
        /// Empty: the platform reports no edition.
        /// </summary>
        public static string Edition
        {
            get { return ""; }
        }

        public static string ServicePack
        {
            get { return Environment.OSVersion.ServicePack; }
        }

        public static string OsBitsString
        {
            get { return Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit"; }
        }

        public static string VersionString
        {
            get { return Environment.OSVersion.VersionString; }
        }
    }
}
