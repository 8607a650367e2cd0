// Stand-in for the accounting system's WCF services, which cannot be had here. It hosts, over
// basicHttpBinding, the operations that AccountingJournalVoucher calls (session manager, branch,
// currency, track kind, sub-ledger, detail ledger, fiscal-year report period, journal voucher),
// answering from a reference data file and keeping the vouchers it saves in memory:
//
//   mono AccountingServices.exe --url http://127.0.0.1:18080/ --data AccountingData.txt
using System;
using System.ServiceModel;
using System.Threading;
using ObvaNo.Framework.WcfUtil;

namespace AccountingServices
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string url = "http://127.0.0.1:18080/";
            string data = "AccountingData.txt";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--url") url = args[i + 1];
                else if (args[i] == "--data") data = args[i + 1];
                else throw new ArgumentException("Unknown option " + args[i]);
            }

            // Each listener waits on a pool thread; with only as many threads at hand as cores,
            // the pool adds the rest slowly and the first calls wait for them.
            ThreadPool.SetMinThreads(32, 32);
            AccountingService.Load(data);
            // One host a contract, each at the base address and the contract's name.
            foreach (Type contract in typeof(AccountingService).GetInterfaces())
            {
                ServiceHost host = ServiceHostHelper.CreateHost<AccountingService>(new Uri(url + contract.Name.Substring(1)));
                var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
                binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                host.AddServiceEndpoint(contract, binding, "");
                host.Description.Behaviors.Add(new ServiceFaultErrorHandler());
                host.Open();
            }
            Console.WriteLine("Accounting services stand-in listening on " + url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
