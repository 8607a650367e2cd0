/*
 * Contracts and the WCF client of the session manager. A caller fills a ClientAgent and passes it,
 * with the user name and password bytes, to Login, then reads the resulting LoginResult.
 * SessionManagerClient keeps no state and forwards each call to the channel that ClientBase builds
 * for ISessionManager. The enums are sent by member name, so a value outside their declared
 * members cannot be serialised.
 */
namespace ObvaNo.VoucherInterfaces.Business.SessionManagerServiceReference {
    using System.Runtime.Serialization;
    
    [DataContract(Name="LoginErrorCode", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Security.DataModel.ServiceLogin")]
    public enum LoginErrorCode : int {
        
        [EnumMember()]
        Success = 0,
        
        [EnumMember()]
        Failed = 1,
    }
    
    /// <summary>
    /// Local is 0, so it is also the value of an AuthenticationMode that was never set.
    /// </summary>
    [DataContract(Name="AuthenticationMode", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Security.DataModel.ServiceLogin")]
    public enum AuthenticationMode : int {
        
        [EnumMember()]
        Local = 0,
    }
    
    /// <summary>
    /// The service's copy of ObvaNo.Utility.InterfaceKind.
    /// </summary>
    [DataContract(Name="InterfaceKind", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Utility")]
    public enum InterfaceKind : int {
        
        /// <summary>
        /// There is no member for 0, which is the field's default, so a ClientAgent whose
        /// InterfaceKind is left unset cannot be serialised; set it to Web or Windows before
        /// sending.
        /// </summary>
        [EnumMember()]
        Web = 1,
        
        [EnumMember()]
        Windows = 2,
    }
    
    /// <summary>
    /// The service's copy of ObvaNo.Utility.ClientAgent.
    /// </summary>
    [System.Serializable()]
    [DataContract(Name="ClientAgent", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Utility")]
    public class ClientAgent {
        
        [DataMember()]
        public InterfaceKind InterfaceKind { get; set; }
        
        [DataMember()]
        public string ClientUserName { get; set; }
        
        [DataMember()]
        public string ClientHostName { get; set; }
        
        [DataMember()]
        public string ClientHostAddress { get; set; }
        
        [DataMember()]
        public string OsName { get; set; }
        
        [DataMember()]
        public string PlatformDetail { get; set; }
    }
    
    [System.Serializable()]
    [DataContract(Name="User", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Security.DataModel")]
    public class User {
        
        [DataMember()]
        public System.Nullable<int> ID { get; set; }
    }
    
    [System.Serializable()]
    [DataContract(Name="LoginResult", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Security.DataModel.ServiceLogin")]
    public class LoginResult {
        
        /// <summary>
        /// A Guid cannot be null, so a result always holds some token value; check ErrorCode first
        /// and use Token only on Success.
        /// </summary>
        [DataMember()]
        public System.Guid Token { get; set; }
        
        [DataMember()]
        public LoginErrorCode ErrorCode { get; set; }
        
        [DataMember()]
        public string Message { get; set; }
        
        [DataMember()]
        public User User { get; set; }
    }
    
    [System.Serializable()]
    [DataContract(Name="AuthenticationResponse", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Security.DataModel.ServiceLogin")]
    public class AuthenticationResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SessionManagerClient : System.ServiceModel.ClientBase<ISessionManager>, ISessionManager {
        
        /// <summary>
        /// With no arguments, ClientBase takes the endpoint configured for ISessionManager in the
        /// application's configuration file.
        /// </summary>
        public SessionManagerClient() {
        }
        
        /// <summary>
        /// The password travels as a byte array here, unlike
        /// CheckUserValidationByUnencryptedPassword and GetToken, which take it as a string.
        /// </summary>
        public LoginResult Login(string userName, byte[] password, string domain, AuthenticationMode mode, ClientAgent clientAgent) {
            return base.Channel.Login(userName, password, domain, mode, clientAgent);
        }
        
        public void LogoffByToken(System.Guid token) {
            base.Channel.LogoffByToken(token);
        }
        
        public void LogoffBySessionID(int userID) {
            base.Channel.LogoffBySessionID(userID);
        }
        
        public LoginResult CheckUserValidationByUnencryptedPassword(string userName, string password) {
            return base.Channel.CheckUserValidationByUnencryptedPassword(userName, password);
        }
        
        public void Validate() {
            base.Channel.Validate();
        }
        
        public AuthenticationResponse GetToken(string userName, string password) {
            return base.Channel.GetToken(userName, password);
        }
    }
}
