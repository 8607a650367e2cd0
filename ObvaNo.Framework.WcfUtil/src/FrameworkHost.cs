/*
 * Discovers IServiceRunner implementations in the DLLs beside the entry executable and acts as one
 * composite runner over them. The constructor scans and instantiates at once, so every discovered
 * runner's constructor runs when the host is created. Open, Close, Subscribe and DoCache then
 * forward the call to each runner in discovery order.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace ObvaNo.Framework.WcfUtil
{
    /// <summary>
    /// Bir alttaki servisleri baslatır.
    /// </summary>
    public class FrameworkHost : IServiceRunner
    {
        /// <summary>
        /// Filled only by the constructor; the lifecycle methods just iterate it.
        /// </summary>
        private List<IServiceRunner> ServiceRunners;

        public FrameworkHost()
        {
            this.ServiceRunners = new List<IServiceRunner>();
            this.BuildServiceRunners();
        }

        private void BuildServiceRunners()
        {
            // Clr run dilinde exe'nin bulundugu konum
            string rootDir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            // interface'in tipinin adini aliyoruz.
            string interfaceName = typeof(IServiceRunner).Name;

            // exe'nin bulundugu dizindeki dll dosyalarının adlarını aliyoruz.
            string[] files = Directory.GetFileSystemEntries(rootDir, "*.dll");

            // Bulunan dosyalar üzerinde dönüyoruz.
            // directory altındaki dlleri burada buluyoruz.
            foreach (string fileName in files)
            {
                // A DLL that cannot be loaded or examined is skipped without a log, and so is one
                // where a runner constructor throws; runners already added from that DLL stay in
                // the list.
                try
                {
                    // parametredeki dosyalar assembly'e ekleniyor.
                    Assembly objDLL = Assembly.LoadFrom(fileName);
                    // dosyayi icerisindeki belli tiplerin kalıtım aldığı interface'ini kontrol etmek için metod calisiyor.
                    ExamineAssembly(objDLL, interfaceName);
                }
                catch (System.Exception)
                {
                }
            }
        }

        private void ExamineAssembly(Assembly objDLL, string strInterface)
        {
            System.Type interfaceType = null;
            foreach (System.Type t in objDLL.GetTypes())
            {
                if (t.IsPublic)
                {
                    if ((t.Attributes & TypeAttributes.Abstract) == TypeAttributes.Abstract)
                        continue;

                    // Matches the interface by simple name, ignoring case, so an interface of that
                    // name in any namespace qualifies.
                    interfaceType = t.GetInterface(strInterface, true);

                    if (interfaceType != null)
                    {
                        // Skipping types with this class's simple name keeps the host from
                        // creating another FrameworkHost, whose constructor would rescan the
                        // directory and recurse.
                        if (t.Name != this.GetType().Name)
                        {
                            // Needs a public parameterless constructor; a throw here ends the scan
                            // of this DLL's remaining types through the caller's catch.
                            IServiceRunner runner = (IServiceRunner)System.Activator.CreateInstance(t);
                            this.ServiceRunners.Add(runner);
                        }
                    }
                }
            }
        }

        #region IServiceRunner Members

        public void Open()
        {
            foreach (IServiceRunner runner in this.ServiceRunners)
            {
                runner.Open();
            }
        }

        public void Close()
        {
            foreach (IServiceRunner runner in this.ServiceRunners)
            {
                runner.Close();
            }
        }

        public void Subscribe()
        {
            foreach (IServiceRunner runner in this.ServiceRunners)
            {
                runner.Subscribe();
            }
        }

        public void DoCache()
        {
            foreach (IServiceRunner runner in this.ServiceRunners)
            {
                runner.DoCache();
            }
        }

        public bool Enabled
        {
            get;
            set;
        }


        #endregion
    }
}
