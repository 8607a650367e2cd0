/*
 * Builds a ClientAgent for the current machine and user: a domain-qualified user name, the DNS
 * host name, the first IPv4 address, and an operating system description composed from OsInfo.
 */
using System;
using System.Net;
using System.Net.Sockets;


namespace ObvaNo.Utility
{
    public static class ClientAgentCreator
    {

        public static ClientAgent Create()
        {
            var result = new ClientAgent();

            // Client Kullanıcı ve Makine bilgilerinin Alınması.
            if (string.IsNullOrEmpty(Environment.UserDomainName))
            {
                result.ClientUserName = Environment.UserName;
            }
            else
            {
                result.ClientUserName = (Environment.UserDomainName + "\\" + Environment.UserName);
            }

            result.ClientHostName = Dns.GetHostEntry(Dns.GetHostName()).HostName;
            // Takes the first IPv4 address the DNS lookup returns; if there is none,
            // ClientHostAddress keeps its empty default.
            foreach (IPAddress ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    result.ClientHostAddress = ip.ToString();
                    break;
                }
            }

            // Client Agent Platform bilgilerinin doldurulması.
            var editionDetail = string.Format(OsInfo.Edition == "" ? "" : " " + OsInfo.Edition);
            // Each part gets its separator only when it is non-empty: name "X", edition "Pro", no
            // service pack and bits "64-bit" give "X Pro, 64-bit".
            var servicePackDetail = string.Format(OsInfo.ServicePack == "" ? "" : ", " + OsInfo.ServicePack);
            var bitsDetail = string.Format(OsInfo.OsBitsString == "" ? "" : ", " + OsInfo.OsBitsString);
            var osDetail = string.Format("{0}{1}{2}{3}", OsInfo.Name, editionDetail, servicePackDetail, bitsDetail);

            result.OsName = OsInfo.Name;
            // VersionString is used only when the name and every optional part are empty.
            result.PlatformDetail = string.IsNullOrEmpty(osDetail) ? OsInfo.VersionString : osDetail;

            // InterfaceKind is set to Windows whatever operating system was detected.
            result.InterfaceKind = InterfaceKind.Windows;
            return result;
        }        
    }
}
