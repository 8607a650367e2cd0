namespace ObvaNo.VoucherInterfaces.Business.DetailLedgerService {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DetailLedger", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel.ChartOfAccount")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class DetailLedger : EntityBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Attribute1CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Attribute1IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Attribute1LatinTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Attribute1TitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Attribute2CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Attribute2IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Attribute2LatinTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Attribute2TitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BranchCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BudgetCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DetailLedgerKindCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DetailLedgerKindIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedgerKindLatinTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.DetailLedgerService.DetailLedgerDetailLedgerKind> DetailLedgerKindListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedgerKindTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LatinTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NickTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.DetailLedgerService.SlaveDetailLedger> SlaveDetailLedgerListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long TimeTagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Attribute1Code {
            get {
                return this.Attribute1CodeField;
            }
            set {
                if ((this.Attribute1CodeField.Equals(value) != true)) {
                    this.Attribute1CodeField = value;
                    this.RaisePropertyChanged("Attribute1Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Attribute1ID {
            get {
                return this.Attribute1IDField;
            }
            set {
                if ((this.Attribute1IDField.Equals(value) != true)) {
                    this.Attribute1IDField = value;
                    this.RaisePropertyChanged("Attribute1ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Attribute1LatinTitle {
            get {
                return this.Attribute1LatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.Attribute1LatinTitleField, value) != true)) {
                    this.Attribute1LatinTitleField = value;
                    this.RaisePropertyChanged("Attribute1LatinTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Attribute1Title {
            get {
                return this.Attribute1TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.Attribute1TitleField, value) != true)) {
                    this.Attribute1TitleField = value;
                    this.RaisePropertyChanged("Attribute1Title");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Attribute2Code {
            get {
                return this.Attribute2CodeField;
            }
            set {
                if ((this.Attribute2CodeField.Equals(value) != true)) {
                    this.Attribute2CodeField = value;
                    this.RaisePropertyChanged("Attribute2Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Attribute2ID {
            get {
                return this.Attribute2IDField;
            }
            set {
                if ((this.Attribute2IDField.Equals(value) != true)) {
                    this.Attribute2IDField = value;
                    this.RaisePropertyChanged("Attribute2ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Attribute2LatinTitle {
            get {
                return this.Attribute2LatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.Attribute2LatinTitleField, value) != true)) {
                    this.Attribute2LatinTitleField = value;
                    this.RaisePropertyChanged("Attribute2LatinTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Attribute2Title {
            get {
                return this.Attribute2TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.Attribute2TitleField, value) != true)) {
                    this.Attribute2TitleField = value;
                    this.RaisePropertyChanged("Attribute2Title");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BranchCode {
            get {
                return this.BranchCodeField;
            }
            set {
                if ((this.BranchCodeField.Equals(value) != true)) {
                    this.BranchCodeField = value;
                    this.RaisePropertyChanged("BranchCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BudgetCode {
            get {
                return this.BudgetCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BudgetCodeField, value) != true)) {
                    this.BudgetCodeField = value;
                    this.RaisePropertyChanged("BudgetCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Code {
            get {
                return this.CodeField;
            }
            set {
                if ((this.CodeField.Equals(value) != true)) {
                    this.CodeField = value;
                    this.RaisePropertyChanged("Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DetailLedgerKindCode {
            get {
                return this.DetailLedgerKindCodeField;
            }
            set {
                if ((this.DetailLedgerKindCodeField.Equals(value) != true)) {
                    this.DetailLedgerKindCodeField = value;
                    this.RaisePropertyChanged("DetailLedgerKindCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DetailLedgerKindID {
            get {
                return this.DetailLedgerKindIDField;
            }
            set {
                if ((this.DetailLedgerKindIDField.Equals(value) != true)) {
                    this.DetailLedgerKindIDField = value;
                    this.RaisePropertyChanged("DetailLedgerKindID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedgerKindLatinTitle {
            get {
                return this.DetailLedgerKindLatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedgerKindLatinTitleField, value) != true)) {
                    this.DetailLedgerKindLatinTitleField = value;
                    this.RaisePropertyChanged("DetailLedgerKindLatinTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.DetailLedgerService.DetailLedgerDetailLedgerKind> DetailLedgerKindList {
            get {
                return this.DetailLedgerKindListField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedgerKindListField, value) != true)) {
                    this.DetailLedgerKindListField = value;
                    this.RaisePropertyChanged("DetailLedgerKindList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedgerKindTitle {
            get {
                return this.DetailLedgerKindTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedgerKindTitleField, value) != true)) {
                    this.DetailLedgerKindTitleField = value;
                    this.RaisePropertyChanged("DetailLedgerKindTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMain {
            get {
                return this.IsMainField;
            }
            set {
                if ((this.IsMainField.Equals(value) != true)) {
                    this.IsMainField = value;
                    this.RaisePropertyChanged("IsMain");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LatinTitle {
            get {
                return this.LatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.LatinTitleField, value) != true)) {
                    this.LatinTitleField = value;
                    this.RaisePropertyChanged("LatinTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NickTitle {
            get {
                return this.NickTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.NickTitleField, value) != true)) {
                    this.NickTitleField = value;
                    this.RaisePropertyChanged("NickTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.DetailLedgerService.SlaveDetailLedger> SlaveDetailLedgerList {
            get {
                return this.SlaveDetailLedgerListField;
            }
            set {
                if ((object.ReferenceEquals(this.SlaveDetailLedgerListField, value) != true)) {
                    this.SlaveDetailLedgerListField = value;
                    this.RaisePropertyChanged("SlaveDetailLedgerList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TimeTag {
            get {
                return this.TimeTagField;
            }
            set {
                if ((this.TimeTagField.Equals(value) != true)) {
                    this.TimeTagField = value;
                    this.RaisePropertyChanged("TimeTag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityBase", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Data")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ObvaNo.VoucherInterfaces.Business.DetailLedgerService.DataPager))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ObvaNo.VoucherInterfaces.Business.DetailLedgerService.DetailLedgerDetailLedgerKind))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ObvaNo.VoucherInterfaces.Business.DetailLedgerService.SlaveDetailLedger))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ObvaNo.VoucherInterfaces.Business.DetailLedgerService.DetailLedger))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class EntityBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ObvaNo.VoucherInterfaces.Business.DetailLedgerService.EntityState EntityStateField;
        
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
        public ObvaNo.VoucherInterfaces.Business.DetailLedgerService.EntityState EntityState {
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DataPager", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Data")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class DataPager : EntityBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<string, decimal> AggregateFunctionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<string, object> FilterValuesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumberOfRecordPerPageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OrderByDescendingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderByFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RecordCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SetAggregateFunctionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, decimal> AggregateFunctions {
            get {
                return this.AggregateFunctionsField;
            }
            set {
                if ((object.ReferenceEquals(this.AggregateFunctionsField, value) != true)) {
                    this.AggregateFunctionsField = value;
                    this.RaisePropertyChanged("AggregateFunctions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Filter {
            get {
                return this.FilterField;
            }
            set {
                if ((object.ReferenceEquals(this.FilterField, value) != true)) {
                    this.FilterField = value;
                    this.RaisePropertyChanged("Filter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, object> FilterValues {
            get {
                return this.FilterValuesField;
            }
            set {
                if ((object.ReferenceEquals(this.FilterValuesField, value) != true)) {
                    this.FilterValuesField = value;
                    this.RaisePropertyChanged("FilterValues");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfRecordPerPage {
            get {
                return this.NumberOfRecordPerPageField;
            }
            set {
                if ((this.NumberOfRecordPerPageField.Equals(value) != true)) {
                    this.NumberOfRecordPerPageField = value;
                    this.RaisePropertyChanged("NumberOfRecordPerPage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OrderByDescending {
            get {
                return this.OrderByDescendingField;
            }
            set {
                if ((this.OrderByDescendingField.Equals(value) != true)) {
                    this.OrderByDescendingField = value;
                    this.RaisePropertyChanged("OrderByDescending");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderByField {
            get {
                return this.OrderByFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderByFieldField, value) != true)) {
                    this.OrderByFieldField = value;
                    this.RaisePropertyChanged("OrderByField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                if ((this.PageNumberField.Equals(value) != true)) {
                    this.PageNumberField = value;
                    this.RaisePropertyChanged("PageNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordCount {
            get {
                return this.RecordCountField;
            }
            set {
                if ((this.RecordCountField.Equals(value) != true)) {
                    this.RecordCountField = value;
                    this.RaisePropertyChanged("RecordCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SetAggregateFunction {
            get {
                return this.SetAggregateFunctionField;
            }
            set {
                if ((this.SetAggregateFunctionField.Equals(value) != true)) {
                    this.SetAggregateFunctionField = value;
                    this.RaisePropertyChanged("SetAggregateFunction");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DetailLedgerDetailLedgerKind", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel.ChartOfAccount")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class DetailLedgerDetailLedgerKind : EntityBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DetailLedgerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DetailLedgerKindCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DetailLedgerKindIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedgerKindLatinTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedgerKindTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] TimeTagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DetailLedgerID {
            get {
                return this.DetailLedgerIDField;
            }
            set {
                if ((this.DetailLedgerIDField.Equals(value) != true)) {
                    this.DetailLedgerIDField = value;
                    this.RaisePropertyChanged("DetailLedgerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DetailLedgerKindCode {
            get {
                return this.DetailLedgerKindCodeField;
            }
            set {
                if ((this.DetailLedgerKindCodeField.Equals(value) != true)) {
                    this.DetailLedgerKindCodeField = value;
                    this.RaisePropertyChanged("DetailLedgerKindCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DetailLedgerKindID {
            get {
                return this.DetailLedgerKindIDField;
            }
            set {
                if ((this.DetailLedgerKindIDField.Equals(value) != true)) {
                    this.DetailLedgerKindIDField = value;
                    this.RaisePropertyChanged("DetailLedgerKindID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedgerKindLatinTitle {
            get {
                return this.DetailLedgerKindLatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedgerKindLatinTitleField, value) != true)) {
                    this.DetailLedgerKindLatinTitleField = value;
                    this.RaisePropertyChanged("DetailLedgerKindLatinTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedgerKindTitle {
            get {
                return this.DetailLedgerKindTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedgerKindTitleField, value) != true)) {
                    this.DetailLedgerKindTitleField = value;
                    this.RaisePropertyChanged("DetailLedgerKindTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] TimeTag {
            get {
                return this.TimeTagField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeTagField, value) != true)) {
                    this.TimeTagField = value;
                    this.RaisePropertyChanged("TimeTag");
                }
            }
        }
    }
        
    [System.Runtime.Serialization.DataContractAttribute(Name="SlaveDetailLedger", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel.ChartOfAccount")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class SlaveDetailLedger : EntityBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long DetailLedgerCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DetailLedgerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedgerLatinTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedgerTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long SlaveDetailLedgerCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SlaveDetailLedgerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SlaveDetailLedgerLatinTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SlaveDetailLedgerTitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long DetailLedgerCode {
            get {
                return this.DetailLedgerCodeField;
            }
            set {
                if ((this.DetailLedgerCodeField.Equals(value) != true)) {
                    this.DetailLedgerCodeField = value;
                    this.RaisePropertyChanged("DetailLedgerCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DetailLedgerID {
            get {
                return this.DetailLedgerIDField;
            }
            set {
                if ((this.DetailLedgerIDField.Equals(value) != true)) {
                    this.DetailLedgerIDField = value;
                    this.RaisePropertyChanged("DetailLedgerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedgerLatinTitle {
            get {
                return this.DetailLedgerLatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedgerLatinTitleField, value) != true)) {
                    this.DetailLedgerLatinTitleField = value;
                    this.RaisePropertyChanged("DetailLedgerLatinTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedgerTitle {
            get {
                return this.DetailLedgerTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedgerTitleField, value) != true)) {
                    this.DetailLedgerTitleField = value;
                    this.RaisePropertyChanged("DetailLedgerTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SlaveDetailLedgerCode {
            get {
                return this.SlaveDetailLedgerCodeField;
            }
            set {
                if ((this.SlaveDetailLedgerCodeField.Equals(value) != true)) {
                    this.SlaveDetailLedgerCodeField = value;
                    this.RaisePropertyChanged("SlaveDetailLedgerCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SlaveDetailLedgerID {
            get {
                return this.SlaveDetailLedgerIDField;
            }
            set {
                if ((this.SlaveDetailLedgerIDField.Equals(value) != true)) {
                    this.SlaveDetailLedgerIDField = value;
                    this.RaisePropertyChanged("SlaveDetailLedgerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SlaveDetailLedgerLatinTitle {
            get {
                return this.SlaveDetailLedgerLatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.SlaveDetailLedgerLatinTitleField, value) != true)) {
                    this.SlaveDetailLedgerLatinTitleField = value;
                    this.RaisePropertyChanged("SlaveDetailLedgerLatinTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SlaveDetailLedgerTitle {
            get {
                return this.SlaveDetailLedgerTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.SlaveDetailLedgerTitleField, value) != true)) {
                    this.SlaveDetailLedgerTitleField = value;
                    this.RaisePropertyChanged("SlaveDetailLedgerTitle");
                }
            }
        }
    }
}
