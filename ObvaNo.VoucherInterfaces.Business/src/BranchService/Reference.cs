using ObvaNo.Data;
using ObvaNo.Framework.WcfUtil;

namespace ObvaNo.VoucherInterfaces.Business.BranchService {
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SqlCheckConstraintFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]

    public partial class SqlCheckConstraintFault : ServiceFault {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private string ConstraintNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private string TableNameField;

        [System.Runtime.Serialization.DataMemberAttribute()]

        public string ConstraintName {
            get {
                return this.ConstraintNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ConstraintNameField, value) != true)) {
                    this.ConstraintNameField = value;
                    this.RaisePropertyChanged("ConstraintName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]

        public string TableName {
            get {
                return this.TableNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TableNameField, value) != true)) {
                    this.TableNameField = value;
                    this.RaisePropertyChanged("TableName");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessMessageFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntityBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntityState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SqlDuplicateFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SqlForeignKeyConstraintFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConstraintStatementType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SqlGeneralFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SqlCheckConstraintFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.List<Branch>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Branch))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.List<SignatureOwner>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SignatureOwner))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.List<BranchDetail>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BranchDetail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.List<object>))]
    public partial class BusinessMessageFault : ServiceFault {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private string MessageTemplateNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private System.Collections.Generic.List<object> ParametersField;

        [System.Runtime.Serialization.DataMemberAttribute()]

        public string MessageTemplateName {
            get {
                return this.MessageTemplateNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageTemplateNameField, value) != true)) {
                    this.MessageTemplateNameField = value;
                    this.RaisePropertyChanged("MessageTemplateName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]

        public System.Collections.Generic.List<object> Parameters {
            get {
                return this.ParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.ParametersField, value) != true)) {
                    this.ParametersField = value;
                    this.RaisePropertyChanged("Parameters");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class BranchClient : System.ServiceModel.ClientBase<IBranch>, IBranch {
        public BranchClient() {
        }


        public BranchClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BranchClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BranchClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BranchClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<Branch> GetList() {
            return base.Channel.GetList();
        }
        
        public void Update(ref Branch entity) {
            base.Channel.Update(ref entity);
        }
        
        public void UpdateBatch(ref System.Collections.Generic.List<Branch> updateList) {
            base.Channel.UpdateBatch(ref updateList);
        }
        
        public void Delete(int id) {
            base.Channel.Delete(id);
        }
        
        public System.Collections.Generic.List<Branch> GetByHeaderID(int companyID) {
            return base.Channel.GetByHeaderID(companyID);
        }
        
        public Branch GetByID(int id) {
            return base.Channel.GetByID(id);
        }
        
        public Branch GetByCode(int code) {
            return base.Channel.GetByCode(code);
        }
        
        public System.Collections.Generic.List<Branch> GetByTitle(string title) {
            return base.Channel.GetByTitle(title);
        }
        
        public System.Collections.Generic.List<Branch> GetByLatinTitle(string latinTitle) {
            return base.Channel.GetByLatinTitle(latinTitle);
        }
        
        public System.Collections.Generic.List<Branch> GetAccessibleList(int userID) {
            return base.Channel.GetAccessibleList(userID);
        }
        
        public bool HasAccess(int userID, int branchID) {
            return base.Channel.HasAccess(userID, branchID);
        }
        
        public System.Collections.Generic.List<SignatureOwner> GetSignatureOwnerListByBranchID(int branchId) {
            return base.Channel.GetSignatureOwnerListByBranchID(branchId);
        }
        
        public System.Collections.Generic.List<Branch> GetListForCacheByTimeTag(long timeTag) {
            return base.Channel.GetListForCacheByTimeTag(timeTag);
        }
        
        public void ResetStaticList() {
            base.Channel.ResetStaticList();
        }
        
        public System.Collections.Generic.List<BranchDetail> GetStockHolderListByBranchID(int branchID) {
            return base.Channel.GetStockHolderListByBranchID(branchID);
        }
        
        public void UpdateStockHolder(ref System.Collections.Generic.List<BranchDetail> entityList) {
            base.Channel.UpdateStockHolder(ref entityList);
        }
    }
}

namespace ObvaNo.VoucherInterfaces.Business.BranchService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ObvaNo.com/Facade", ConfigurationName="BranchService.IBranch")]
    public interface IBranch {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Branch/GetList", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_Branch/GetListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Branch/GetListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<Branch> GetList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Branch/Update", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_Branch/UpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Branch/UpdateServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void Update(ref Branch entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Branch/UpdateBatch", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_Branch/UpdateBatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Branch/UpdateBatchServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void UpdateBatch(ref System.Collections.Generic.List<Branch> updateList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Branch/Delete", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_Branch/DeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Branch/DeleteServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void Delete(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IBranch/GetByHeaderID", ReplyAction="http://ObvaNo.com/Facade/IBranch/GetByHeaderIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IBranch/GetByHeaderIDServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<Branch> GetByHeaderID(int companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IBranch/GetByID", ReplyAction="http://ObvaNo.com/Facade/IBranch/GetByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IBranch/GetByIDServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        Branch GetByID(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IBranch/GetByCode", ReplyAction="http://ObvaNo.com/Facade/IBranch/GetByCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IBranch/GetByCodeServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        Branch GetByCode(int code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IBranch/GetByTitle", ReplyAction="http://ObvaNo.com/Facade/IBranch/GetByTitleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IBranch/GetByTitleServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<Branch> GetByTitle(string title);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IBranch/GetByLatinTitle", ReplyAction="http://ObvaNo.com/Facade/IBranch/GetByLatinTitleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IBranch/GetByLatinTitleServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<Branch> GetByLatinTitle(string latinTitle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IBranch/GetAccessibleList", ReplyAction="http://ObvaNo.com/Facade/IBranch/GetAccessibleListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IBranch/GetAccessibleListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<Branch> GetAccessibleList(int userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IBranch/HasAccess", ReplyAction="http://ObvaNo.com/Facade/IBranch/HasAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IBranch/HasAccessServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        bool HasAccess(int userID, int branchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IBranch/GetSignatureOwnerListByBranchID", ReplyAction="http://ObvaNo.com/Facade/IBranch/GetSignatureOwnerListByBranchIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IBranch/GetSignatureOwnerListByBranchIDServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SignatureOwner> GetSignatureOwnerListByBranchID(int branchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IBranch/GetListForCacheByTimeTag", ReplyAction="http://ObvaNo.com/Facade/IBranch/GetListForCacheByTimeTagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IBranch/GetListForCacheByTimeTagServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<Branch> GetListForCacheByTimeTag(long timeTag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IBranch/ResetStaticList", ReplyAction="http://ObvaNo.com/Facade/IBranch/ResetStaticListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IBranch/ResetStaticListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void ResetStaticList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IBranch/GetStockHolderListByBranchID", ReplyAction="http://ObvaNo.com/Facade/IBranch/GetStockHolderListByBranchIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IBranch/GetStockHolderListByBranchIDServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<BranchDetail> GetStockHolderListByBranchID(int branchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IBranch/UpdateStockHolder", ReplyAction="http://ObvaNo.com/Facade/IBranch/UpdateStockHolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IBranch/UpdateStockHolderServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void UpdateStockHolder(ref System.Collections.Generic.List<BranchDetail> entityList);
    }
}

namespace ObvaNo.VoucherInterfaces.Business.CurrencyService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ObvaNo.com/Facade", ConfigurationName="CurrencyService.ICurrency")]
    public interface ICurrency {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Currency/GetList", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_Currency/GetListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Currency/GetListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<Currency> GetList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Currency/Update", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_Currency/UpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Currency/UpdateServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void Update(ref Currency entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Currency/UpdateBatch", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_Currency/UpdateBatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Currency/UpdateBatchServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void UpdateBatch(ref System.Collections.Generic.List<Currency> updateList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Currency/Delete", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_Currency/DeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_Currency/DeleteServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void Delete(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ICurrency/GetByID", ReplyAction="http://ObvaNo.com/Facade/ICurrency/GetByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/ICurrency/GetByIDServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        Currency GetByID(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ICurrency/GetByCode", ReplyAction="http://ObvaNo.com/Facade/ICurrency/GetByCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/ICurrency/GetByCodeServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        Currency GetByCode(int code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ICurrency/GetByTitle", ReplyAction="http://ObvaNo.com/Facade/ICurrency/GetByTitleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/ICurrency/GetByTitleServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<Currency> GetByTitle(string title);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ICurrency/GetByLatinTitle", ReplyAction="http://ObvaNo.com/Facade/ICurrency/GetByLatinTitleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceFault), Action="http://ObvaNo.com/Facade/ICurrency/GetByLatinTitleServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<Currency> GetByLatinTitle(string latinTitle);
    }
}

namespace ObvaNo.VoucherInterfaces.Business.DetailLedgerService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AggregateFunction", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Data.Paging")]
    public enum AggregateFunction : byte {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Avg = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Count = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Count_Big = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Max = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Min = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sum = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stdev = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stdevp = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Var = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Varp = 9,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConditionOperator", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Data.Paging")]
    public enum ConditionOperator : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Equal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotEqual = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GreaterThan = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LessThan = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GreaterThanOrEqualTo = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LessThanOrEqualTo = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Between = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotBetween = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contains = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotContains = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BeginsWith = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EndsWith = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsNull = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotIsNull = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsEmpty = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotIsEmpty = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        In = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotIn = 17,
    }
}
