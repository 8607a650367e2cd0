using System.ServiceProcess;

namespace ObvaNo.VoucherInterfaces.WindowsService
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun = new ServiceBase[] 
            { 
                new WindowsServiceRunner() 
            };
            // Blocks while the service runs, and works only when the service control manager
            // starts the process.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
