/*
 * Gives a per-process cached client user name, host name and IPv4 address, each computed on its
 * first read and stored in a static field. The cache test is IsNullOrEmpty, so a value that comes
 * out empty is computed again on every later read.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace ObvaNo.Utility
{
    public class ClientAgentUtil
    {
        static string clientUserName;
        public static string ClientUserName
        {
            get
            {
                if (string.IsNullOrEmpty(clientUserName))
                {
                    // Prefixes the user name with the domain and a backslash when a domain name is
                    // available.
                    clientUserName = Environment.UserDomainName;
                    if (!string.IsNullOrEmpty(clientUserName))
                        clientUserName += "\\" + Environment.UserName;
                    else
                        clientUserName = Environment.UserName;
                }
                return clientUserName;
            }
        }
        static string clientHostName;
        public static string ClientHostName
        {
            get
            {
                if (string.IsNullOrEmpty(clientHostName))
                {
                    clientHostName = Dns.GetHostEntry(Dns.GetHostName()).HostName;
                }
                return clientHostName;
            }
        }
        static string clientHostAddress;
        public static string ClientHostAddress
        {
            get
            {
                if (string.IsNullOrEmpty(clientHostAddress))
                {
                    // Keeps the first IPv4 address the DNS lookup returns.
                    foreach (IPAddress ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                    {
                        if (ip.AddressFamily == AddressFamily.InterNetwork)
                        {
                            clientHostAddress = ip.ToString();
                            break;
                        }
                    }
                    // With no IPv4 address the field becomes empty instead of null, so the
                    // property never returns null but repeats the DNS lookup on each read.
                    if (null == clientHostAddress)
                    {
                        clientHostAddress = string.Empty;
                    }
                }
                return clientHostAddress;
            }
        }
    }
}
