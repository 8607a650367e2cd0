using System;
using System.ServiceModel;

namespace ObvaNo.Framework.WcfUtil
{
    /// <summary>
    /// EntityServiceHost tipinde Host oluşturmaya yarayan
    /// yardımcı
    /// üye içerir.
    /// </summary>
    public class ServiceHostHelper
    {
        /// <summary>
        /// TEntity must be the service implementation type; the host is returned unopened.
        /// </summary>
        public static ServiceHost CreateHost<TEntity>(params Uri[] baseAddresses)
        {
            return new ServiceHost(typeof(TEntity), baseAddresses);
        }
    }
}
