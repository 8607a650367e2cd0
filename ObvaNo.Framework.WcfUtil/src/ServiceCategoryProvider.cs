/*
 * Holds a fixed catalogue of service modules and loads one IServiceRunner per module on demand.
 * Each module is tied to a library file name and, if salable, to the system categories that enable
 * it. ServiceCategoryInfo.ServiceList is built once by its static constructor.
 * ServiceProvider.GetService takes an entry, loads the named library from this assembly's
 * directory, instantiates its first runner type not yet held, and caches the result per module in
 * ServiceRunnerInfo records. That cache is shared static state, which ServiceProviderRunner reads
 * to stop what it started.
 */
using System.Collections.Generic;
using System.Linq;
using ObvaNo.Utility;
using ObvaNo.Utility.Log;

namespace ObvaNo.Framework.WcfUtil
{
    /// <summary>
    /// ObvaNo.Framework.WcfUtil.ServiceProvider windows servisini host etmeden önce
    /// servisin kullanıma uygun olup olmadığını kontrol etmek amacıyla
    /// bulunduğu yare göre kategoriye ayırdık.
    /// </summary>
    public static class ServiceCategoryInfo
    {
        /// <summary>
        /// Sistemde host edilmiş olan servisleri söyler.
        /// ObvaNo.Framework.WcfUtil.ServiceProvider burada tanımlı olan sevisleri laod eder.
        /// </summary>
        public static List<ServiceCategory> ServiceList;

        /// <summary>
        /// The list order is the order in which ServiceProviderRunner.Start visits modules. Entries
        /// built with the bool constructor have SystemCategories left null.
        /// </summary>
        static ServiceCategoryInfo()
        {
            ServiceList = new List<ServiceCategory>
                              {
                                  new ServiceCategory(ServiceCategoryType.Common, false),
                                  new ServiceCategory(ServiceCategoryType.Security, false),
                                  new ServiceCategory(ServiceCategoryType.Report, false),
                                  new ServiceCategory(ServiceCategoryType.Treasury, false),
                                  new ServiceCategory(ServiceCategoryType.Accounting, new List<SystemCategory> { SystemCategory.Accounting, SystemCategory.Accounting }),
                                  new ServiceCategory(ServiceCategoryType.FinancialStatement, new List<SystemCategory> { SystemCategory.FinancialStatement }),
                                  new ServiceCategory(ServiceCategoryType.AccountAggregation, new List<SystemCategory> { SystemCategory.AccountAggregation }),
                                  new ServiceCategory(ServiceCategoryType.Inventory, new List<SystemCategory> { SystemCategory.Inventory, SystemCategory.Inventory }),
                                  new ServiceCategory(ServiceCategoryType.Tracking, new List<SystemCategory> { SystemCategory.Tracking }),
                                  new ServiceCategory(ServiceCategoryType.Sale, new List<SystemCategory> { SystemCategory.Sale, SystemCategory.Sale }),
                                  new ServiceCategory(ServiceCategoryType.Internal, new List<SystemCategory> { SystemCategory.Internal }),
                                  new ServiceCategory(ServiceCategoryType.Stock, new List<SystemCategory> { SystemCategory.Stock}),
                                  new ServiceCategory(ServiceCategoryType.Asset, new List<SystemCategory> { SystemCategory.Asset }),
                                  new ServiceCategory(ServiceCategoryType.Supply, new List<SystemCategory> { SystemCategory.Supply }),
                                  new ServiceCategory(ServiceCategoryType.Weighting, new List<SystemCategory>() { SystemCategory.Weighting}),
                                  new ServiceCategory(ServiceCategoryType.NeT, new List<SystemCategory>() { SystemCategory.NeT }),
                                  new ServiceCategory(ServiceCategoryType.Production, new List<SystemCategory>() { SystemCategory.Production_Standard}),
                                  new ServiceCategory(ServiceCategoryType.Rm, new List<SystemCategory>() { SystemCategory.Rm}),
                                  new ServiceCategory(ServiceCategoryType.Pc, new List<SystemCategory>() { SystemCategory.Pc}),
                                  new ServiceCategory(ServiceCategoryType.CRM, new List<SystemCategory>() { SystemCategory.CRM}),
                                  new ServiceCategory(ServiceCategoryType.Qc, new List<SystemCategory>() { SystemCategory.Qc}),
                                  new ServiceCategory(ServiceCategoryType.Cost, new List<SystemCategory>() { SystemCategory.Cost}),
                                  new ServiceCategory(ServiceCategoryType.Rp, new List<SystemCategory>() { SystemCategory.Rp}),
                                  new ServiceCategory(ServiceCategoryType.BorhanDynamic, new List<SystemCategory>() { SystemCategory.WelberelDynamic}),
                                  new ServiceCategory(ServiceCategoryType.Sm, new List<SystemCategory>() { SystemCategory.Sm}),
                                  new ServiceCategory(ServiceCategoryType.Laboratory, new List<SystemCategory>() { SystemCategory.Laboratory}),
                                  new ServiceCategory(ServiceCategoryType.Am, new List<SystemCategory>() { SystemCategory.Am}),
                                  new ServiceCategory(ServiceCategoryType.ProdContract, new List<SystemCategory>() { SystemCategory.ProdContract}),
                                  new ServiceCategory(ServiceCategoryType.Transportation, new List<SystemCategory>() { SystemCategory.Transportation}),
                                  new ServiceCategory(ServiceCategoryType.Purchase, new List<SystemCategory>() { SystemCategory.Purchase}),
                                  new ServiceCategory(ServiceCategoryType.GvmContract, new List<SystemCategory>() { SystemCategory.GvmContract}),
                                  new ServiceCategory(ServiceCategoryType.CostAccounting, new List<SystemCategory>() { SystemCategory.CostAccounting})
                              };
        }

        public class ServiceCategory
        {
            /// <summary>
            /// Module identity: ServiceProvider caches and finds runners by this value alone, so
            /// two entries with the same Service would share one runner.
            /// </summary>
            public readonly ServiceCategoryType Service;
            /// <summary>
            /// Categories, any one of which enables a salable module; left null by the bool
            /// constructor.
            /// </summary>
            public readonly List<SystemCategory> SystemCategories;
            /// <summary>
            /// File name only; it is combined with this assembly's directory when loaded.
            /// </summary>
            public readonly string AssemblyName;
            /// <summary>
            /// Non-salable modules are started unconditionally by ServiceProviderRunner.Start.
            /// </summary>
            public readonly bool Salable;

            /// <summary>
            /// Salable entry whose library name follows the pattern, e.g. Stock gives
            /// "ObvaNo.Stock.Facade.dll".
            /// </summary>
            public ServiceCategory(ServiceCategoryType service, List<SystemCategory> systemCategories)
            {
                Service = service;
                // The enum name goes straight into the file name, e.g. ServiceCategoryType.Sale
                // gives "ObvaNo.Sale.Facade.dll".
                AssemblyName = "ObvaNo." + service + ".Facade.dll";
                Salable = true;
                SystemCategories = systemCategories;
            }

            /// <summary>
            /// Leaves SystemCategories null, so ServiceProviderRunner.Start can handle such an
            /// entry only when salable is false, as every such entry in ServiceList has.
            /// </summary>
            public ServiceCategory(ServiceCategoryType service, bool salable)
            {
                Service = service;
                AssemblyName = "ObvaNo." + service + ".Facade.dll";
                Salable = salable;
            }

            /// <summary>
            /// For a module whose library does not follow the "ObvaNo.&lt;service&gt;.Facade.dll"
            /// naming.
            /// </summary>
            public ServiceCategory(ServiceCategoryType service, string assemblyName, List<SystemCategory> systemCategories)
            {
                Service = service;
                AssemblyName = assemblyName;
                Salable = true;
                SystemCategories = systemCategories;
            }
        }
    }

    /// <summary>
    /// Host edilmiş olan servisleri ObvaNo.Framework.WcfUtil.ServiceCategoryInfo
    /// sınıfına göre LOAD EDER.
    /// </summary>
    public class ServiceProvider
    {
        /// <summary>
        /// Lazily created cache with one record per module looked up, in lookup order; records with
        /// a null Runner are kept too.
        /// </summary>
        private static List<ServiceRunnerInfo> _serviceList;
        /// <summary>
        /// Directory of this library, not of the entry executable, resolved once when the class is
        /// first used.
        /// </summary>
        private static string _executionPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// Returns the live cache list itself; it is empty until GetService has been called.
        /// </summary>
        public static List<ServiceRunnerInfo> GetServicesInfo()
        {
            if (_serviceList == null)
            {
                _serviceList = new List<ServiceRunnerInfo>();
            }

            return _serviceList;
        }

        public static IServiceRunner GetService(ServiceCategoryInfo.ServiceCategory category)
        {
            if (_serviceList == null)
            {
                _serviceList = new List<ServiceRunnerInfo>();
            }

            // A cache hit returns the stored runner even when it is null, so a module whose
            // library was missing or had no usable type is not searched again.
            ServiceRunnerInfo runnerInfo = _serviceList.FirstOrDefault(f => f.Category.Service == category.Service);

            if (runnerInfo == null)
            {
                // Exceptions from loading the file or listing its types are not caught on this
                // path and reach the caller; only constructor failures are logged inside.
                var serviceRunner = GetService(category.AssemblyName);
                runnerInfo = new ServiceRunnerInfo { Category = category, Runner = serviceRunner };
                _serviceList.Add(runnerInfo);
            }

            return runnerInfo.Runner;
        }

        private static IServiceRunner GetService(string assemblyName)
        {
            IServiceRunner runner = null;
            // Returns null when the directory or the file is missing.
            if (System.IO.Directory.Exists(_executionPath))
            {
                var filePath = System.IO.Path.Combine(_executionPath, assemblyName);

                if (System.IO.File.Exists(filePath))
                {
                    var objDLL = System.Reflection.Assembly.LoadFile(filePath);
                    foreach (var type in objDLL.GetTypes())
                    {
                        var typeName = type.FullName;
                        if (type.GetInterfaces().Contains(typeof(IServiceRunner)))
                        {
                            try
                            {
                                var instance = (IServiceRunner)System.Activator.CreateInstance(type);
                                // Takes the first implementing type whose full name no other
                                // cached runner has, then stops. Each library therefore yields at
                                // most one runner even if it defines several, and an instance for
                                // an already held name is created and dropped.
                                if (!_serviceList.Select(s => s.Runner).Where(r => r != null).Select(p => p.GetType().FullName).Contains(type.FullName))
                                {
                                    runner = instance;
                                    break;
                                }
                            }
                            catch (System.Exception ex)
                            {
                                // A type whose constructor throws is logged, and the scan moves on
                                // to the next type in the library.
                                Logger.Instance.ErrorLog(string.Format("ObvaNo.Framework.WcfUtil.ServiceProvider.InitializeServices().{0}.{1} : {2}", assemblyName, typeName, ex.Message));
                            }
                        }
                    }
                }
            }

            return runner;
        }
    }

    /// <summary>
    /// Pairs a catalogue entry with the runner loaded for it, which may be null.
    /// </summary>
    public class ServiceRunnerInfo
    {
        public ServiceCategoryInfo.ServiceCategory Category { get; set; }
        public IServiceRunner Runner { get; set; }
    }
}
