/*
 * Builds a static list of IServiceRunner instances from plugin DLLs, once per application domain,
 * and offers lookup by type name. Candidate files come from a plugin folder under this assembly's
 * directory and from a comma-separated list of DLL names in the app settings. Each type
 * implementing the interface is instantiated and kept if its full type name is new. Failures while
 * loading are logged and skipped, so the list can end up empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ObvaNo.Utility.Log;

namespace ObvaNo.Framework.WcfUtil
{
    /// <summary>
    /// Dinamik servisleri(WelberelDynamic) host etmek için kullanılır
    /// </summary>
    
    public class PluginSettings
    {
        public static List<IServiceRunner> DynamicServiceList { get; private set; }

        static PluginSettings()
        {
            InitializeServicePlugins();
        }

        #region Methods

        private static void InitializeServicePlugins()
        {
            DynamicServiceList = new List<IServiceRunner>();

            var executionPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Example: with no ServicePluginFolderName setting, the folder is ServicePlugin beside
            // this assembly, and only its top-level *.dll files are taken.
            var pluginFolderPath = executionPath + "\\" + (System.Configuration.ConfigurationManager.AppSettings["ServicePluginFolderName"] == null ? "ServicePlugin" : System.Configuration.ConfigurationManager.AppSettings["ServicePluginFolderName"]);
            var keys = System.Configuration.ConfigurationManager.AppSettings["ServicePluginDllNames"];
            List<string> ServicePluginDllNames = new List<string>();
            if (!string.IsNullOrEmpty(keys))
            {
                // Example: "A,,B.dll" gives ["A", "B.dll"]; empty pieces are dropped, but spaces
                // around names are kept.
                ServicePluginDllNames = keys.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            }
            try
            {
                if (Directory.Exists(pluginFolderPath) || ServicePluginDllNames.Any())
                {
                    var files = new List<string>();
                    if (Directory.Exists(pluginFolderPath))
                    {
                        files.AddRange(Directory.GetFiles(pluginFolderPath, "*.dll", SearchOption.TopDirectoryOnly));
                    }
                    var currFile = string.Empty;
                    foreach (var plugin in ServicePluginDllNames)
                    {
                        // Named DLLs resolve against this assembly's directory, not the plugin
                        // folder. A name without the .dll suffix (checked case-insensitively) gets
                        // one, so "A" becomes A.dll beside this assembly. Names whose file is
                        // absent are dropped without a log.
                        currFile = Path.Combine(executionPath, plugin);
                        if (!currFile.ToLower().EndsWith(".dll"))
                        {
                            currFile += ".dll";
                        }
                        if (File.Exists(currFile))
                        {
                            files.Add(currFile);
                        }
                    }
                    if (files.Count != 0)
                        Logger.Instance.Info("Loading Plugin Services... ");

                    var assemblyName = string.Empty;
                    foreach (var file in files)
                    {
                        try
                        {
                            var objDLL = Assembly.LoadFile(file);
                            assemblyName = objDLL.FullName;

                            foreach (var type in objDLL.GetTypes())
                            {
                                var typeName = type.FullName;
                                // Only types that list IServiceRunner among their interfaces are
                                // tried; abstract ones fail in CreateInstance and are logged per
                                // type.
                                if (type.GetInterfaces().Contains(typeof(IServiceRunner)))
                                {
                                    try
                                    {
                                        var instance = (IServiceRunner)Activator.CreateInstance(type);
                                        // The instance is created before this check, so a later
                                        // type with an already held full name still has its
                                        // constructor run and is then discarded; the first one
                                        // loaded wins.
                                        if (!DynamicServiceList.Select(p => p.GetType().FullName).Contains(type.FullName))
                                        {
                                            DynamicServiceList.Add(instance);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Instance.ErrorLog(string.Format("ObvaNo.Framework.WcfUtil.PluginSettings.InitializeServicePlugins().{0}.{1} : {2}", assemblyName, typeName, ex.Message));
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Reached when loading the file or listing its types fails; the
                            // remaining files are still processed.
                            Logger.Instance.ErrorLog(string.Format("ObvaNo.Framework.WcfUtil.PluginSettings.InitializeServicePlugins().{0} : {1}", assemblyName, ex.Message));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.ErrorLog("ObvaNo.Framework.WcfUtil.PluginSettings.InitializeServicePlugins() : " + ex.Message);
            }
        }

        /// <summary>
        /// Linear search by exact, case-sensitive full type name; returns null when no loaded
        /// plugin matches.
        /// </summary>
        public static IServiceRunner GetService(string FullName)
        {
            foreach (var plugin in DynamicServiceList)
            {
                if (plugin.GetType().FullName == FullName)
                {
                    return plugin;
                }
            }
            return null;
        }

        #endregion
    }
}
