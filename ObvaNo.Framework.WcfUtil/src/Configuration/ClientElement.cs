/*
 * Maps a configuration element with three required attributes, hostAddress, tcpPort and httpPort,
 * onto typed properties. Each accessor reads or writes the base ConfigurationElement indexer under
 * the attribute's own name, so the property attribute and the indexer key must stay identical.
 * Leaving any of the three out makes the configuration system reject the element on load.
 */
using System;
using System.Configuration;

namespace ObvaNo.Framework.WcfUtil.Configuration
{
    public class ClientElement : ConfigurationElement
    {
        [ConfigurationProperty("hostAddress", IsRequired = true)]
        public string HostAddress
        {
            get
            {
                return (string)this["hostAddress"];
            }
            set
            {
                this["hostAddress"] = value;
            }
        }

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
