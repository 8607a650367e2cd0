/*
 * Works out the folder and file locations the application uses, and creates the cache, log and
 * desktop folders when the type is first used. The static constructor computes every path once
 * from the per-user local application data folder and the application's base directory, storing
 * them in static fields that the read-only properties return. Because the work runs in a static
 * constructor, an exception there makes every later access to the type throw
 * TypeInitializationException.
 */
namespace ObvaNo.Utility
{
    using System;
    using System.IO;


    public static class PathHelper
    {
        #region Const

        private const string LOCAL_APP_DATA_SUB_DIR = @"ObvaNo\Borhan";
        private const string CACHE_DIR_NAME_TEMPLATE = @"XmlCache\<AppFolderName>";
        private const string GRID_SETTING_SUB_DIR = @"GridSetting";

        private const string _LOG_DIR_NAME = "Log";
        private const string _DESKTOP_DIR_NAME = "Desktop";
        private const string _RESOURCES_DIR_NAME = "Resources";
        private const string _ColumnCaptionFileName = "ColumnCaption.xml";
        #endregion

        #region Fields

        private static string _LocalAppDataDirPath;
        private static string _AppFolderName;
        private static string _AppFolderPath;
        private static string _ResourcesFolderPath;

        private static string _CacheDirPath;
        private static string _LogDirPath;
        private static string _DesktopDirPath;
        private static string _ColumnCaptionFilePath;
        #endregion


        #region Constructor

        // Explicit static constructor to tell C# compiler
        // not to mark type as beforefieldinit
        static PathHelper()
        {
            try
            {
                // Every per-user path below is built from this folder joined with
                // LOCAL_APP_DATA_SUB_DIR.
                _LocalAppDataDirPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), LOCAL_APP_DATA_SUB_DIR);

                _AppFolderPath = AppDomain.CurrentDomain.BaseDirectory;
                // This must be assigned before the cache path is built, because CacheDirName reads
                // AppFolderName to fill its template.
                _AppFolderName = new DirectoryInfo(_AppFolderPath).Name;

                // For an application folder named App this gives the local data folder followed by
                // XmlCache\App, so each application folder name gets its own cache.
                _CacheDirPath = Path.Combine(LocalAppDataDirPath, CacheDirName);
                if (!Directory.Exists(CacheDirPath))
                {
                    Directory.CreateDirectory(CacheDirPath);
                }
                // When StringHelper.Sv is true, logs go beside the application binaries; otherwise
                // they go under the per-user local data folder.
                if (StringHelper.Sv)
                    _LogDirPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _LOG_DIR_NAME);
                else
                    _LogDirPath = Path.Combine(LocalAppDataDirPath, _LOG_DIR_NAME);
                if (!Directory.Exists(_LogDirPath))
                    Directory.CreateDirectory(_LogDirPath);

                // Walks two levels up from the local application data folder. For a profile folder
                // P whose local data folder is P\AppData\Local this yields P, so the desktop path
                // becomes P\Desktop.
                string winDir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)).Parent.Parent.FullName;
                _DesktopDirPath = Path.Combine(winDir, _DESKTOP_DIR_NAME);
                if (!Directory.Exists(_DesktopDirPath))
                    Directory.CreateDirectory(_DesktopDirPath);

                // The resources folder and column caption file are only combined here; unlike the
                // other folders they are never checked or created.
                _ResourcesFolderPath = Path.Combine(_AppFolderPath, _RESOURCES_DIR_NAME);
                _ColumnCaptionFilePath = Path.Combine(_ResourcesFolderPath, _ColumnCaptionFileName);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        #endregion


        #region Properties
        public static string LocalAppDataDirPath
        {
            get { return _LocalAppDataDirPath; }
        }
        public static string AppFolderName
        {
            get { return _AppFolderName; }
        }
        public static string AppFolderPath
        {
            get { return _AppFolderPath; }
        }
        public static string ResourcesFolderPath
        {
            get { return _ResourcesFolderPath; }
        }

        private static string CacheDirName
        {
            get
            {
                // Replaces the placeholder in CACHE_DIR_NAME_TEMPLATE with the application
                // folder's name.
                return CACHE_DIR_NAME_TEMPLATE.Replace("<AppFolderName>", AppFolderName);
            }
        }
        public static string CacheDirPath
        {
            get
            {
                // Recreates the cache folder on every read if it was removed after startup.
                if (!Directory.Exists(_CacheDirPath))
                    Directory.CreateDirectory(_CacheDirPath);
                return _CacheDirPath;
            }
        }
        public static string GridSettingRootDirPath
        {
            // Computed on every read and never created by this class.
            get { return Path.Combine(LocalAppDataDirPath, GRID_SETTING_SUB_DIR); }
        }
        public static string LogDirPath
        {
            get { return _LogDirPath; }
        }
        public static string DesktopDirPath
        {
            get { return _DesktopDirPath; }
        }
        public static string ColumnCaptionFilePath
        {
            get { return _ColumnCaptionFilePath; }
        }
        #endregion
    }
}
