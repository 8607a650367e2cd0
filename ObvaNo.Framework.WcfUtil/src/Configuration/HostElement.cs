/*
 * Binds a configuration element with required address, tcpPort and httpPort attributes to typed
 * properties. Every getter casts the value stored in the base ConfigurationElement indexer, and
 * every setter writes it back under the same key, so renaming one string without the other breaks
 * the mapping. An element missing any attribute fails when the configuration is loaded.
 */
using System;
using System.Configuration;

namespace ObvaNo.Framework.WcfUtil.Configuration
{
    public class HostElement : ConfigurationElement
    {
        [ConfigurationProperty("address", IsRequired = true)]
        public string Address
        {
            get
            {
                return (string)this["address"];
            }
            set
            {
                this["address"] = value;
            }
        }

        /// <summary>
        /// Port range is not validated.
        /// </summary>
        [ConfigurationProperty("tcpPort", IsRequired = true)]
        public Int32 TcpPort
        {
            get
            {
                return (Int32)this["tcpPort"];
            }
            set
            {
                this["tcpPort"] = value;
            }
        }

        [ConfigurationProperty("httpPort", IsRequired = true)]
        public Int32 HttpPort
        {
            get
            {
                return (Int32)this["httpPort"];
            }
            set
            {
                this["httpPort"] = value;
            }
        }
    }
}
