namespace ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityBase", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Data")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FiscalYearReportPeriod))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class EntityBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.EntityState EntityStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasErrorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowErrorField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.EntityState EntityState {
            get {
                return this.EntityStateField;
            }
            set {
                if ((this.EntityStateField.Equals(value) != true)) {
                    this.EntityStateField = value;
                    this.RaisePropertyChanged("EntityState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasErrors {
            get {
                return this.HasErrorsField;
            }
            set {
                if ((this.HasErrorsField.Equals(value) != true)) {
                    this.HasErrorsField = value;
                    this.RaisePropertyChanged("HasErrors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RowError {
            get {
                return this.RowErrorField;
            }
            set {
                if ((object.ReferenceEquals(this.RowErrorField, value) != true)) {
                    this.RowErrorField = value;
                    this.RaisePropertyChanged("RowError");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FiscalYearReportPeriodClient : System.ServiceModel.ClientBase<ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.IFiscalYearReportPeriod>, ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.IFiscalYearReportPeriod {
        
        public FiscalYearReportPeriodClient() {
        }
        
        public FiscalYearReportPeriodClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FiscalYearReportPeriodClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FiscalYearReportPeriodClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FiscalYearReportPeriodClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod[] GetList() {
            return base.Channel.GetList();
        }
        
        public void Update(ref ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod entity) {
            base.Channel.Update(ref entity);
        }
        
        public void UpdateBatch(ref ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod[] updateList) {
            base.Channel.UpdateBatch(ref updateList);
        }
        
        public void Delete(int id) {
            base.Channel.Delete(id);
        }
        
        public ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod GetByID(int id) {
            return base.Channel.GetByID(id);
        }
        
        public ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod[] GetByFiscalYear(short fiscalYear) {
            return base.Channel.GetByFiscalYear(fiscalYear);
        }
        
        public ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod[] GetByTitle(string title) {
            return base.Channel.GetByTitle(title);
        }
        
        public ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod[] GetListByFiscalYearBranchID(int branchID) {
            return base.Channel.GetListByFiscalYearBranchID(branchID);
        }
        
        public ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod[] GetListByKindIdFiscalYearBranchId(int kindId, short fiscalYear, System.Nullable<int> branchId) {
            return base.Channel.GetListByKindIdFiscalYearBranchId(kindId, fiscalYear, branchId);
        }
    }
}
