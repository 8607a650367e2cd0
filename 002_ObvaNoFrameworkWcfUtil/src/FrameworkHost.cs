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
        /// Every non-abstract public IServiceRunner found beside the entry executable, except types
        /// named like this class.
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
            string rutDir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            // interface'in tipinin adini aliyoruz.
            string intrfceName = typeof(IServiceRunner).Name;

            // exe'nin bulundugu dizindeki dll dosyalarının adlarını aliyoruz.
            string[] files = Directory.GetFileSystemEntries(rutDir, "*.dll");

            // Bulunan dosyalar üzerinde dönüyoruz.
            // directory altındaki dlleri burada buluyoruz.
            foreach (string fileName in files)
            {
                // Any library that fails to load or be examined is skipped without logging, and
                // runners already added from it stay in the list.
                try
                {
                    // parametredeki dosyalar assembly'e ekleniyor.
                    Assembly objDLL = Assembly.LoadFrom(fileName);
                    // dosyayi icerisindeki belli tiplerin kalıtım aldığı interface'ini kontrol etmek için metod calisiyor.
                    ExamineAssembly(objDLL, intrfceName);
                }
                catch (System.Exception)
                {
                }
            }
        }

        private void ExamineAssembly(Assembly objDLL, string strInterface)
        {
            System.Type tp = null;
            foreach (System.Type t in objDLL.GetTypes())
            {
                if (t.IsPublic)
                {
                    if ((t.Attributes & TypeAttributes.Abstract) == TypeAttributes.Abstract)
                        continue;

                    // Matches the interface by simple name ignoring case, so a different interface
                    // with the same name also qualifies.
                    tp = t.GetInterface(strInterface, true);

                    if (tp != null)
                    {
                        // Excludes itself by simple name; creating another FrameworkHost here
                        // would recurse through this constructor.
                        if (t.Name != this.GetType().Name)
                        {
                            // Needs a public parameterless constructor, otherwise the exception
                            // drops the rest of this library.
                            IServiceRunner fH = (IServiceRunner)System.Activator.CreateInstance(t);
                            this.ServiceRunners.Add(fH);
                        }
                    }
                }
            }
        }

        #region BaseuteleriSet etmek için ( ... )

        /// <summary>
        /// Forwards to every runner in load order regardless of its Enabled value; one throwing
        /// stops the rest.
        /// </summary>
        public void Open()
        {
            foreach (IServiceRunner fH in this.ServiceRunners)
            {
                fH.Open();
            }
        }

        public void Close()
        {
            foreach (IServiceRunner fH in this.ServiceRunners)
            {
                fH.Close();
            }
        }

        public void Subscribe()
        {
            foreach (IServiceRunner fH in this.ServiceRunners)
            {
                fH.Subscribe();
            }
        }

        public void DoCache()
        {
            foreach (IServiceRunner fH in this.ServiceRunners)
            {
                fH.DoCache();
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
