using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Xml.Linq;

namespace ObvaNo.VoucherInterfaces.WindowsService
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private ServiceProcessInstaller serviceProcessInstaller1;
        private ServiceInstaller serviceInstaller1;
        private System.ComponentModel.IContainer components = null;
        public ProjectInstaller()
        {
            InitializeComponent();
        }
        public string GetApplicationSettingValue(string key)
        {
            // The config file name is fixed, so a renamed executable finds no settings and the
            // lookup returns null. It is looked for beside the exe, not in the folder of the
            // install utility that runs this installer.
            var path = Path.Combine(Path.GetDirectoryName(typeof(ProjectInstaller).Assembly.Location), "ObvaNo.VoucherInterfaces.WindowsService.exe.config");

            if (!File.Exists(path)) return null;
            var doc = XDocument.Load(path);
            var values = from item in doc.Descendants("appSettings").Elements("add")
                         where item.Attribute("key").Value == key
                         select item;

            // If ServiceName appears more than once, the first entry in document order wins.
            var match = values.FirstOrDefault();
            return match == null ? null : match.Attribute("value").Value;
        }
        /// <summary>
        /// Each instance registers under the name from its own config file, or under the default
        /// name set in InitializeComponent when that file has none.
        /// </summary>
        private void ProjectInstaller_BeforeInstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
            var val = GetApplicationSettingValue("ServiceName") ?? this.serviceInstaller1.ServiceName;
            this.serviceInstaller1.ServiceName = val;
            this.serviceInstaller1.DisplayName = val;
        }
        /// <summary>
        /// Uninstall must use the same name as install, or the default name set in
        /// InitializeComponent is removed instead.
        /// </summary>
        private void ProjectInstaller_BeforeUninstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
            var val = GetApplicationSettingValue("ServiceName") ?? this.serviceInstaller1.ServiceName;
            this.serviceInstaller1.ServiceName = val;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            serviceProcessInstaller1 = new ServiceProcessInstaller();
            serviceInstaller1 = new ServiceInstaller();
            serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
            serviceProcessInstaller1.Password = null;
            serviceProcessInstaller1.Username = null;
            serviceInstaller1.ServiceName = "ObvaNo.VoucherInterfaces";
            serviceInstaller1.StartType = ServiceStartMode.Automatic;
            Installers.AddRange(new Installer[] {
            serviceProcessInstaller1,
            serviceInstaller1});

            this.BeforeInstall += new InstallEventHandler(ProjectInstaller_BeforeInstall);
            this.BeforeUninstall += new InstallEventHandler(ProjectInstaller_BeforeUninstall);
        }
    }
}
