using System;
using System.Security.Cryptography;
using System.Text;

namespace ObvaNo.Utility.Security.Cryptography
{
    /// <summary>
    /// The default key and IV of Crypto: eight characters each, derived from this machine, so that
    /// they stay the same on one machine and differ between machines.
    /// </summary>
    public static class FingerPrint
    {
        public static string Key8()
        {
            return MachineHash().Substring(0, 8);
        }

        public static string Salt8()
        {
            return MachineHash().Substring(8, 8);
        }

        private static string MachineHash()
        {
            string machine = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.Platform;
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(machine))).Replace("-", "");
        }
    }
}
