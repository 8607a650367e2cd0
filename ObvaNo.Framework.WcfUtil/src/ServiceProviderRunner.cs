/*
 * Starts and stops the catalogued service modules. Start walks ServiceCategoryInfo.ServiceList,
 * asks ServiceProvider for the runner of each eligible module and opens it. Stop closes each
 * non-null runner that ServiceProvider has cached, so it acts only on modules looked up by an
 * earlier Start.
 */
using System.Linq;
using ObvaNo.Utility;
using ObvaNo.Utility.Log;

namespace ObvaNo.Framework.WcfUtil
{
    public class ServiceProviderRunner
    {
        public static void Start()
        {
            // ServiceCategoryInfo.ServiceList 'staki Her bir servis icin
            // Start(category) üzerinden servis HOST eder.
            foreach (var category in ServiceCategoryInfo.ServiceList)
            {
                // Non-salable entries are always started, and the short-circuit means
                // SystemCategories is read only for salable ones. For those, one category with
                // IsSelled true is enough.
                if (!category.Salable || category.SystemCategories.Any(s => s.IsSelled()))
                {
                    Start(category);
                }
            }
        }

        public static void Stop()
        {
            foreach (var serviceInfo in ServiceProvider.GetServicesInfo())
            {
                Stop(serviceInfo?.Runner, serviceInfo.Category.Service.ToString());
            }
        }

        private static void Start(ServiceCategoryInfo.ServiceCategory service)
        {
            Logger.Instance.Info("Starting " + service.Service + " Service... ");
            var runner = ServiceProvider.GetService(service);
            if (runner != null)
                runner.Open();
            else
                Logger.Instance.ErrorLog("Service start error.");
        }

        private static void Stop(IServiceRunner serviceRunner, string packageTitle)
        {
            Logger.Instance.Info("Stopping " + packageTitle + " Service... ");
            if (serviceRunner != null)
                serviceRunner.Close();
        }
    }
}
