using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace ObvaNo.Tests
{
    /// <summary>
    /// Starts the built programs as their users do: a copy of a program's output folder, its
    /// config edited, run by mono with MONO_IOMAP=all.
    /// </summary>
    public static class Programs
    {
        /// <summary>
        /// A fresh copy of the output folder of the project in the given folder, built in the same
        /// configuration as these tests.
        /// </summary>
        public static string CopyOf(string projectFolder)
        {
            string source = BuiltDir(projectFolder);
            string target = Path.Combine(Path.GetTempPath(), "obvano-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            return target;
        }

        /// <summary>
        /// The root of the repository.
        /// </summary>
        public static string Root
        {
            get { return new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/')).Parent.Parent.Parent.Parent.Parent.FullName; }
        }

        /// <summary>
        /// The output folder of the project in the given folder, built in the same configuration
        /// as these tests.
        /// </summary>
        public static string BuiltDir(string projectFolder)
        {
            var testDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
            return Path.Combine(Root, projectFolder, "bin", testDir.Parent.Name, testDir.Name);
        }

        /// <summary>
        /// Sets an appSettings value in a config file.
        /// </summary>
        public static void SetSetting(string configFile, string key, string value)
        {
            string text = File.ReadAllText(configFile);
            text = Regex.Replace(text, "key=\"" + key + "\" value=\"[^\"]*\"", "key=\"" + key + "\" value=\"" + value + "\"");
            File.WriteAllText(configFile, text);
        }

        public static Process Start(string fileName, string arguments, string workingDirectory)
        {
            var info = new ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = workingDirectory
            };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(info);
        }

        /// <summary>
        /// Runs an action with the named culture as the thread's current culture.
        /// </summary>
        public static void InCulture(string name, Action action)
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(name);
            try
            {
                action();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        public static bool WaitFor(Func<bool> condition, int seconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < seconds)
            {
                if (condition())
                    return true;
                System.Threading.Thread.Sleep(200);
            }
            return condition();
        }
    }
}
