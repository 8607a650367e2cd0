using ObvaNo.Framework.WcfUtil;

namespace ObvaNo.VoucherInterfaces.Business.SessionManagerServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UsersErrorCode", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Security.DataModel.ServiceLogin")]
    public enum UsersErrorCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NullUserName = 80000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NullPassword = 80001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidUserName = 80002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidPassword = 80003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeactiveUser = 80004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LockedUser = 80005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidUserNameOrPassword = 80006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExpirationDate = 80007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SessionCount = 80008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidIP = 80009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidTime = 80010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsAutenticationByActiveDirectory = 80011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 80020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoError = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ObvaNo.com/Facade", ConfigurationName="SessionManagerServiceReference.ISessionManager")]
    public interface ISessionManager {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISessionManager/Login", ReplyAction="http://ObvaNo.com/Facade/ISessionManager/LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/ISessionManager/LoginServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        LoginResult Login(string userName, System.Byte[] password, string domain, AuthenticationMode mode, ClientAgent clientAgent);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISessionManager/LogoffByToken", ReplyAction="http://ObvaNo.com/Facade/ISessionManager/LogoffByTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/ISessionManager/LogoffByTokenServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void LogoffByToken(System.Guid token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISessionManager/LogoffBySessionID", ReplyAction="http://ObvaNo.com/Facade/ISessionManager/LogoffBySessionIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/ISessionManager/LogoffBySessionIDServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void LogoffBySessionID(int userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISessionManager/CheckUserValidationByUnencryptedPass" +
            "word", ReplyAction="http://ObvaNo.com/Facade/ISessionManager/CheckUserValidationByUnencryptedPasswordRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/ISessionManager/CheckUserValidationByUnencryptedPassw" +
            "ordServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        LoginResult CheckUserValidationByUnencryptedPassword(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISessionManager/Validate", ReplyAction="http://ObvaNo.com/Facade/ISessionManager/ValidateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/ISessionManager/ValidateServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void Validate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISessionManager/GetToken", ReplyAction="http://ObvaNo.com/Facade/ISessionManager/GetTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/ISessionManager/GetTokenServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        AuthenticationResponse GetToken(string userName, string password);
    }
}
