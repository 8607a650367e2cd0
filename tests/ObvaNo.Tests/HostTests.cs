/*
 * Runs the built console host and Windows service as separate processes, each from a fresh copy of
 * its output folder. Each test checks that the program starts, transfers when the configured hour
 * is the current hour, and ends on Enter or on a kill signal. The service test learns the process
 * id to stop from the lock file that mono-service writes. It then loads the service exe into this
 * process and drives its installer by reflection.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using Xunit;

namespace ObvaNo.Tests
{
    public class HostTests
    {
        [Fact]
        public void ConsoleHostStartsAndEndsOnEnter()
        {
            // Each run gets its own folder, so config edits and the log folder of one run do not
            // reach another.
            string dir = Programs.CopyOf("ObvaNo.VoucherInterfaces.ConsoleHost");
            using (var host = Programs.Start("mono", "ObvaNo.VoucherInterfaces.ConsoleHost.exe", dir))
            {
                // Reading both startup lines blocks until the host has printed them, so the Enter
                // below reaches a started host.
                Assert.Contains("Starting", host.StandardOutput.ReadLine());
                Assert.Contains("Started", host.StandardOutput.ReadLine());
                // Enter at the very start could abort the runner's thread while it still reads
                // its settings; an operator is not that fast.
                System.Threading.Thread.Sleep(1000);
                host.StandardInput.WriteLine();
                Assert.True(host.WaitForExit(30000));
                Assert.Equal(0, host.ExitCode);
            }
        }

        [Fact]
        public void ServiceOpensRunnerThroughFrameworkHostAndStops()
        {
            string dir = Programs.CopyOf("ObvaNo.VoucherInterfaces.WindowsService");
            string config = Path.Combine(dir, "ObvaNo.VoucherInterfaces.WindowsService.exe.config");
            // The current hour as first read hour makes the runner transfer at once. ServiceName
            // is given a value so that the installer check below has something to read.
            Programs.SetSetting(config, "FirstHourOfReadData", DateTime.Now.Hour.ToString());
            Programs.SetSetting(config, "ServiceName", "VoucherTransfer");
            string lockFile = Path.Combine(dir, "service.lock");
            // The launcher must exit within 30 seconds while the service keeps running; its
            // process id is read from the lock file below.
            using (var start = Programs.Start("mono-service", "-l:" + lockFile + " ObvaNo.VoucherInterfaces.WindowsService.exe", dir))
                Assert.True(start.WaitForExit(30000), "started");

            // The Runner, found beside the exe and opened by FrameworkHost, starts a transfer at
            // once, and the transfer writes its log.
            Assert.True(Programs.WaitFor(() => File.Exists(Path.Combine(dir, "log", "ErrorList.Txt")), 30), "transferred in " + dir);
            // The lock file holds the service's process id, possibly with a trailing newline,
            // hence the Trim.
            int pid = int.Parse(File.ReadAllText(lockFile).Trim());
            using (var stop = Programs.Start("kill", pid.ToString(), dir))
                stop.WaitForExit();
            // The service counts as stopped once its /proc entry is gone, so this check relies on
            // a Linux-style /proc.
            Assert.True(Programs.WaitFor(() => !Directory.Exists("/proc/" + pid), 30), "stopped");

            // The installer, run by the install utility from the utility's own folder, reads the
            // config beside the exe; without a ServiceName there, it keeps the default name.
            var installer = (Installer)Activator.CreateInstance(Assembly.LoadFrom(Path.Combine(dir, "ObvaNo.VoucherInterfaces.WindowsService.exe"))
                .GetType("ObvaNo.VoucherInterfaces.WindowsService.ProjectInstaller"));
            // Before the config is edited, GetApplicationSettingValue reads ServiceName from the
            // config beside the loaded exe and must return the value set above.
            Assert.Equal("VoucherTransfer", installer.GetType().GetMethod("GetApplicationSettingValue").Invoke(installer, new object[] { "ServiceName" }));
            // Renaming the key, rather than blanking its value, removes ServiceName from the
            // config, so OnBeforeInstall has no name to apply.
            File.WriteAllText(config, File.ReadAllText(config).Replace("key=\"ServiceName\"", "key=\"Unused\""));
            // OnBeforeInstall is protected on Installer, so it is found with NonPublic and
            // Instance flags and given an empty state dictionary.
            typeof(Installer).GetMethod("OnBeforeInstall", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(installer, new object[] { new Hashtable() });
            Assert.Equal("ObvaNo.VoucherInterfaces", installer.Installers.OfType<ServiceInstaller>().Single().ServiceName);
        }

        [Fact]
        public void RunnerTransfersOnlyAtTheConfiguredHours()
        {
            // Two runs: the next hour (23 wraps to 0 by the modulo) must not transfer, and the
            // current hour must.
            foreach (int hour in new[] { (DateTime.Now.Hour + 1) % 24, DateTime.Now.Hour })
            {
                string dir = Programs.CopyOf("ObvaNo.VoucherInterfaces.ConsoleHost");
                string config = Path.Combine(dir, "ObvaNo.VoucherInterfaces.ConsoleHost.exe.config");
                Programs.SetSetting(config, "FirstHourOfReadData", hour.ToString());
                Programs.SetSetting(config, "SecondHourOfReadData", hour.ToString());
                using (var host = Programs.Start("mono", "ObvaNo.VoucherInterfaces.ConsoleHost.exe", dir))
                {
                    // The wait is bounded at five seconds, so in the off-hour run it runs out and
                    // transferred is false.
                    bool transferred = Programs.WaitFor(() => File.Exists(Path.Combine(dir, "log", "ErrorList.Txt")), 5);
                    host.StandardInput.WriteLine();
                    Assert.True(host.WaitForExit(30000));
                    // The expectation is recomputed from the clock, so the hour that matches the
                    // current one is the run that must have transferred.
                    Assert.Equal(hour == DateTime.Now.Hour, transferred);
                }
            }
        }
    }
}
