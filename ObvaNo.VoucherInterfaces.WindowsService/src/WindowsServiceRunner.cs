using System.ServiceProcess;
using ObvaNo.Framework.WcfUtil;

namespace ObvaNo.VoucherInterfaces.WindowsService
{
    /// <summary>
    /// The Windows service: on start it opens a FrameworkHost, which opens every service runner
    /// found in the libraries beside this executable; on stop it closes them.
    /// </summary>
    public class WindowsServiceRunner : ServiceBase
    {
        private FrameworkHost frameworkHost;

        public WindowsServiceRunner()
        {
            ServiceName = "ObvaNo.VoucherInterfaces";
        }

        protected override void OnStart(string[] args)
        {
            frameworkHost = new FrameworkHost();
            frameworkHost.Open();
        }

        protected override void OnStop()
        {
            frameworkHost.Close();
        }
    }
}
