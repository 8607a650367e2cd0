/*
 * Forwards each lifecycle call to the plugin runners held by PluginSettings, skipping any whose
 * Enabled is false. Its first read of DynamicServiceList triggers the PluginSettings static
 * constructor, which loads the plugins.
 */
using System;
using ObvaNo.Utility.Log;

namespace ObvaNo.Framework.WcfUtil
{
    public class PluginServiceRunner : IServiceRunner
    {
        #region Constructors

        public PluginServiceRunner()
        {
        }

        #endregion Constructors

        public void Close()
        {
            foreach (var plugin in PluginSettings.DynamicServiceList)
            {
                if (plugin.Enabled)
                {
                    // The plugin is written through its ToString, which is the full type name
                    // unless the type overrides it.
                    Logger.Instance.Info("Stopping Plugin " + plugin + " Service... ");
                    plugin.Close();
                }
            }
        }

        public void DoCache()
        {
            foreach (var plugin in PluginSettings.DynamicServiceList)
            {
                if (plugin.Enabled)
                {
                    plugin.DoCache();
                }
            }
        }

        /// <summary>
        /// Always reports true and discards assigned values.
        /// </summary>
        public bool Enabled
        {
            get { return true; }
            set { }
        }

        public void Open()
        {
            foreach (var plugin in PluginSettings.DynamicServiceList)
                if (plugin.Enabled) plugin.Open();
        }

        public void Subscribe()
        {
            foreach (var plugin in PluginSettings.DynamicServiceList)
                if (plugin.Enabled) plugin.Subscribe();
        }
    }
}
