/*
 * Serializable description of a client: interface kind, user, host name, IPv4 address, OS name and
 * platform text. The string properties start empty, so an unfilled one is never null.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace ObvaNo.Utility
{
    [Serializable]
    [DataContract]
    public class ClientAgent
    {
        [DataMember]
        public InterfaceKind InterfaceKind { get; set; }

        [DataMember]
        public string ClientUserName { get; set; } = "";

        [DataMember]
        public string ClientHostName { get; set; } = "";

        [DataMember]
        public string ClientHostAddress { get; set; } = "";
        
        [DataMember]
        public string OsName { get; set; } = "";

        [DataMember]
        public string PlatformDetail { get; set; } = "";
    }
}
