/*
 * Stores and reads per-user values under one fixed subkey of HKEY_CURRENT_USER. Each call opens
 * the subkey, creating it when absent, performs one operation and closes it. The typed getters
 * read through GetValueString and parse its text.
 */
namespace ObvaNo.Utility
{
    using System;
    using System.Web;
    using System.Web.UI;

    public class Registry
    {
        private const string BORHAN_REGISTRY_KEY = @"Software\Borhan\Package\Pool";

        public static void SetValue(string key, object value)
        {
            // Fully qualified because this class's own name, Registry, would otherwise hide
            // Microsoft.Win32.Registry inside it. The subkey is opened writable so the value can
            // be set.
            Microsoft.Win32.RegistryKey borhanKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(BORHAN_REGISTRY_KEY, true);
            if (borhanKey == null)
            {
                borhanKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(BORHAN_REGISTRY_KEY);
            }

            borhanKey.SetValue(key, value);
            borhanKey.Close();
        }

        public static void ResetValue(string key)
        {
            Microsoft.Win32.RegistryKey borhanKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(BORHAN_REGISTRY_KEY, true);
            if (borhanKey == null)
            {
                borhanKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(BORHAN_REGISTRY_KEY);
            }

            // The false argument makes deleting a value that does not exist a silent no-op.
            borhanKey.DeleteValue(key, false);
            borhanKey.Close();
        }

        public static object GetValue(string key)
        {
            object objToReturn = null;

            // Opened read-only, but a missing subkey is created, so even a read leaves the subkey
            // in place.
            Microsoft.Win32.RegistryKey borhanKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(BORHAN_REGISTRY_KEY);
            if (borhanKey == null)
            {
                borhanKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(BORHAN_REGISTRY_KEY);
            }
            if (borhanKey.GetValue(key) != null)
            {
                objToReturn = borhanKey.GetValue(key);
            }
            borhanKey.Close();

            return objToReturn;
        }


        public static Int16 GetValueShort(string key)
        {
            Int16 value = 0;
            // TryParse sets value to 0 when the text is empty or not a valid Int16, so a missing
            // key or bad data reads as 0.
            Int16.TryParse(GetValueString(key), out value);
            return value;
        }

        public static Int32 GetValueInt(string key)
        {
            Int32 value = 0;
            // Same rule for Int32: a missing or unparsable value gives 0.
            Int32.TryParse(GetValueString(key), out value);
            return value;
        }

        public static bool GetValueBool(string key)
        {
            bool value = false;
            // bool.TryParse accepts True or False in any letter case; anything else, including a
            // missing key, gives false.
            bool.TryParse(GetValueString(key), out value);
            return value;
        }

        public static string GetValueString(string key)
        {
            string value = string.Empty;
            object valueObj = GetValue(key);
            if (valueObj != null)
            {
                // A stored integer becomes its decimal digits here, which is the text the numeric
                // getters parse.
                value = valueObj.ToString();
            }
            return value;
        }

    }
}
