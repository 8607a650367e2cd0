using System;
using System.Threading;
using System.Configuration;

using ObvaNo.Framework.WcfUtil;
using ObvaNo.VoucherInterfaces.Business;

namespace ObvaNo.VoucherInterfaces.Host
{
    public class Runner : IServiceRunner
    {
        private Thread readDataThread;
        private AccountingJournalVoucher AccountingJournalVoucherBusiness;

        #region IServiceRunner Members

        public Runner()
        {
            this.AccountingJournalVoucherBusiness = new AccountingJournalVoucher();
            // A Thread can be started only once, so Open after Close throws.
            this.readDataThread = new Thread(JournalVoucherTransfer);
        }

        public void Close()
        {
            // Abort raises ThreadAbortException in the loop, even mid-transfer.
            this.readDataThread.Abort();
        }

        public bool Enabled
        {
            get
            {
                return true;
            }
            set { }
        }

        public void Open()
        {
            this.readDataThread.Start();
        }

        /// <summary>
        /// The runner has nothing to subscribe to.
        /// </summary>
        public void Subscribe()
        {
        }

        /// <summary>
        /// The runner keeps no cache: each transfer reads its reference lists anew.
        /// </summary>
        public void DoCache()
        {
        }

        private void JournalVoucherTransfer()
        {
            int FirstHourOfReadData = Convert.ToInt32(ConfigurationManager.AppSettings["FirstHourOfReadData"]);
            int SecondHourOfReadData = Convert.ToInt32(ConfigurationManager.AppSettings["SecondHourOfReadData"]);
            // The hours are read once, so config changes need a restart. A missing key gives 0,
            // which matches midnight.
            while (true)
            {
                if (DateTime.Now.Hour == FirstHourOfReadData || DateTime.Now.Hour == SecondHourOfReadData)
                {
                    this.AccountingJournalVoucherBusiness.ReadData();
                }
                // The hour is checked again just after the start of the next hour, however
                // long ReadData took, so no configured hour is skipped.
                DateTime now = DateTime.Now;
                Thread.Sleep(now.Date.AddHours(now.Hour + 1).AddSeconds(1) - now);
            }
        }
        #endregion
    }
}
