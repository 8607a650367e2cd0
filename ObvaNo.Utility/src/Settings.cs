/*
 * Holds process-wide application settings as static members. The static constructor fills defaults
 * for the database provider, the remote client endpoint and the error log file path. Three flags
 * read the application or web configuration file the first time they are accessed, while
 * HumanEnabe reads appSettings directly. All four cache their result in a nullable field for the
 * rest of the process. ApplicationType decides which configuration file those three flags open, so
 * it must be set before any of them is first read.
 */
namespace ObvaNo.Utility
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Reflection;
    using System.IO;
    using System.Configuration;
    using System.Web;
    using System.Web.Configuration;
    using ObvaNo.Data;

    public sealed class Settings
    {
        private static CultureInfo currentCulture;
        private static CultureInfo currentDateCulture;
        /// <summary>
        /// Null means the setting has not been read yet; once it is set, the value is never
        /// reloaded.
        /// </summary>
        private static System.Nullable<bool> hasService = null;
        private static System.Nullable<bool> showExceptionDetail = null;
        private static System.Nullable<bool> humanEnabe = null;
        private static System.Nullable<bool> centralLicense = null;

        static Settings()
        {
            // Assigned before the try block, so it is set even when the entry assembly lookup
            // below fails.
            DefaultDbProviderType = DbProviderType.Sql;

            try
            {
                // Default endpoint until a caller replaces RemoteClientInfo.
                RemoteClientInfo = new RemoteClientInfo()
                    { Address = "localhost", Port = 12347};

                // The log file sits beside the entry executable and is named after its assembly,
                // so App.exe in folder D gives D\App.ErrorLog.
                string directoryName = new FileInfo(Assembly.GetEntryAssembly().Location).DirectoryName;
                ErrorLogFile = string.Format("{0}\\{1}.{2}",
                    directoryName,
                    Assembly.GetEntryAssembly().GetName().Name,
                    "ErrorLog");

            }
            catch
            {
                // If anything above throws, for example when there is no entry assembly, the name
                // falls back to ObvaNo.ErrorLog with no folder.
                ErrorLogFile = string.Format("ObvaNo.{0}",
                    "ErrorLog");
            }

        }


        public static CultureInfo CurrentCulture
        {
            get
            {
                // No default is set, so this returns null until a caller assigns it.
                return currentCulture;
            }
            set
            {
                currentCulture = value;
            }
        }

        public static CultureInfo CurrentDateCulture
        {
            get
            {
                if (currentDateCulture == null)
                {
                    // Created on the first read when nothing was assigned, so dates default to the
                    // fa-IR culture.
                    currentDateCulture = new CultureInfo("fa-IR");
                }
                return currentDateCulture;
            }
            set
            {
                currentDateCulture = value;
            }
        }

        /// <summary>
        /// DefaultValue is metadata for designers and serializers only. It does not assign the
        /// property, which starts at the enum's default value.
        /// </summary>
        [DefaultValue(ApplicationType.Windows)]
        public static ApplicationType ApplicationType
        {
            get;
            set; 
        }

        public static object MainForm 
        { 
            get;
            set;
        }
        public static RemoteClientInfo RemoteClientInfo
        {
            get;
            set;
        }
        public static string ErrorLogFile
        {
            get;
            set;
        }

        public static bool HasService
        {
            get
            {
                // The configuration is read only once; later changes to the file are not seen for
                // the rest of the process.
                if (!hasService.HasValue)
                {
                    Configuration config = null;

                    // Windows applications try the executable's configuration first and fall back
                    // to the web root configuration if that open throws; if both throw, config
                    // stays null. Other application types open the web root configuration
                    // directly.
                    if (ApplicationType == ApplicationType.Windows)
                    {
                        try
                        {
                            config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                        }
                        catch
                        {
                            try
                            {
                                config = WebConfigurationManager.OpenWebConfiguration("~/");
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        config = WebConfigurationManager.OpenWebConfiguration("~/");
                    }

                    // A missing key counts as true. Otherwise only the text TRUE, in any letter
                    // case, gives true, so a value such as yes or 1 gives false.
                    if (config.AppSettings.Settings["Common.HasService"] == null ||
                        config.AppSettings.Settings["Common.HasService"].Value.ToUpper() == "TRUE")
                    {
                        hasService = true;
                    }
                    else
                    {
                        hasService = false;
                    }
                }
                return hasService.Value;
            }
        }

        public static bool ShowExceptionDetail
        {
            get
            {
                if (!showExceptionDetail.HasValue)
                {
                    Configuration config = null;

                    if (ApplicationType == ApplicationType.Windows)
                    {
                        try
                        {
                            config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                        }
                        catch
                        {
                            try
                            {
                                config = WebConfigurationManager.OpenWebConfiguration("~/");
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        config = WebConfigurationManager.OpenWebConfiguration("~/");
                    }

                    // Same rule as HasService, applied to Common.ShowExceptionDetail: an absent
                    // key or TRUE in any case gives true.
                    if (config.AppSettings.Settings["Common.ShowExceptionDetail"] == null ||
                        config.AppSettings.Settings["Common.ShowExceptionDetail"].Value.ToUpper() == "TRUE")
                    {
                        showExceptionDetail = true;
                    }
                    else
                    {
                        showExceptionDetail = false;
                    }
                }
                return showExceptionDetail.Value;
            }
        }

        public static bool HumanEnabe
        {
            get
            {
                if (!humanEnabe.HasValue)
                {
                    Boolean isHumanEnabe = false;

                    // Unlike the other flags, this reads the running application's appSettings
                    // without choosing a file by ApplicationType. A missing or unparsable value
                    // gives false rather than true.
                    if (Boolean.TryParse(ConfigurationManager.AppSettings["Human.HumanEnabe"], out isHumanEnabe))
                    {
                        humanEnabe = isHumanEnabe;
                    }
                    else
                    {
                        humanEnabe = false;
                    }

                }
                return humanEnabe.Value;
            }
        }

        public static bool CentralLicense
        {
            get
            {
                if (!centralLicense.HasValue)
                {
                    Configuration config = null;

                    if (ApplicationType == ApplicationType.Windows)
                    {
                        try
                        {
                            config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                        }
                        catch
                        {
                            try
                            {
                                config = WebConfigurationManager.OpenWebConfiguration("~/");
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        config = WebConfigurationManager.OpenWebConfiguration("~/");
                    }

                    // An absent key or TRUE in any case gives true; any other value gives false.
                    if (config.AppSettings.Settings["Common.CentralLicense"] == null ||
                        config.AppSettings.Settings["Common.CentralLicense"].Value.ToUpper() == "TRUE")
                    {
                        centralLicense = true;
                    }
                    else
                    {
                        centralLicense = false;
                    }
                }
                return centralLicense.Value;
            }
        }

        public static DbProviderType DefaultDbProviderType
        {
            get;
            set;
        }
    }
}
