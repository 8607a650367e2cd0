namespace ObvaNo.VoucherInterfaces.Business.JournalVoucherService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JournalVoucherFilter", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel.Voucher")]
    public class JournalVoucherFilter : EntityBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<short> AccessibleFiscalYearListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> AccessibleJournalVoucherKindListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> AccessibleUserIDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AccountingGovernmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> BranchIDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> DetailLedger1IDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> DetailLedger2IDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> DetailLedger3IDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> DetailLedger4IDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> DetailLedger5IDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> DetailLedger6IDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FiscalYearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FixAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> FromDetailLedger1CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FromDetailLedger1IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> FromDetailLedger2CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FromDetailLedger2IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> FromDetailLedger3CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FromDetailLedger3IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> FromDetailLedger4CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FromDetailLedger4IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> FromDetailLedger5CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FromDetailLedger5IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> FromDetailLedger6CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FromDetailLedger6IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> FromFiscalYearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FromFixNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FromSlaveNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FromSubLedgerCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FromSubLedgerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FromVoucherDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FromVoucherDateShamsiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FromVoucherNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GroupLedgerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> GroupLedgerIDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JournalVoucherDetail JournalVoucherDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> JournalVoucherKindIDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> JournalVoucherKindIsOperatingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NotUsedJournalVoucherDetailIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PreviousStateKindField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> SessionIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> StatusKindIDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> SubLedgerIDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> SupplyActivityIDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SupplyLetterOfCreditCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> SupplyLetterOfCreditIDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> SystemKindIDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ToDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ToDetailLedger1CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ToDetailLedger1IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ToDetailLedger2CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ToDetailLedger2IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ToDetailLedger3CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ToDetailLedger3IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ToDetailLedger4CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ToDetailLedger4IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ToDetailLedger5CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ToDetailLedger5IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ToDetailLedger6CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ToDetailLedger6IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ToFiscalYearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ToFixNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ToSlaveNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ToSubLedgerCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ToSubLedgerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ToVoucherDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ToVoucherDateShamsiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ToVoucherNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> WriterIDListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<short> AccessibleFiscalYearList {
            get {
                return this.AccessibleFiscalYearListField;
            }
            set {
                if ((object.ReferenceEquals(this.AccessibleFiscalYearListField, value) != true)) {
                    this.AccessibleFiscalYearListField = value;
                    this.RaisePropertyChanged("AccessibleFiscalYearList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> AccessibleJournalVoucherKindList {
            get {
                return this.AccessibleJournalVoucherKindListField;
            }
            set {
                if ((object.ReferenceEquals(this.AccessibleJournalVoucherKindListField, value) != true)) {
                    this.AccessibleJournalVoucherKindListField = value;
                    this.RaisePropertyChanged("AccessibleJournalVoucherKindList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> AccessibleUserIDList {
            get {
                return this.AccessibleUserIDListField;
            }
            set {
                if ((object.ReferenceEquals(this.AccessibleUserIDListField, value) != true)) {
                    this.AccessibleUserIDListField = value;
                    this.RaisePropertyChanged("AccessibleUserIDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AccountingGovernment {
            get {
                return this.AccountingGovernmentField;
            }
            set {
                if ((this.AccountingGovernmentField.Equals(value) != true)) {
                    this.AccountingGovernmentField = value;
                    this.RaisePropertyChanged("AccountingGovernment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> BranchIDList {
            get {
                return this.BranchIDListField;
            }
            set {
                if ((object.ReferenceEquals(this.BranchIDListField, value) != true)) {
                    this.BranchIDListField = value;
                    this.RaisePropertyChanged("BranchIDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> DetailLedger1IDList {
            get {
                return this.DetailLedger1IDListField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger1IDListField, value) != true)) {
                    this.DetailLedger1IDListField = value;
                    this.RaisePropertyChanged("DetailLedger1IDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> DetailLedger2IDList {
            get {
                return this.DetailLedger2IDListField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger2IDListField, value) != true)) {
                    this.DetailLedger2IDListField = value;
                    this.RaisePropertyChanged("DetailLedger2IDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> DetailLedger3IDList {
            get {
                return this.DetailLedger3IDListField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger3IDListField, value) != true)) {
                    this.DetailLedger3IDListField = value;
                    this.RaisePropertyChanged("DetailLedger3IDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> DetailLedger4IDList {
            get {
                return this.DetailLedger4IDListField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger4IDListField, value) != true)) {
                    this.DetailLedger4IDListField = value;
                    this.RaisePropertyChanged("DetailLedger4IDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> DetailLedger5IDList {
            get {
                return this.DetailLedger5IDListField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger5IDListField, value) != true)) {
                    this.DetailLedger5IDListField = value;
                    this.RaisePropertyChanged("DetailLedger5IDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> DetailLedger6IDList {
            get {
                return this.DetailLedger6IDListField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger6IDListField, value) != true)) {
                    this.DetailLedger6IDListField = value;
                    this.RaisePropertyChanged("DetailLedger6IDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerLevel {
            get {
                return this.DetailLedgerLevelField;
            }
            set {
                if ((this.DetailLedgerLevelField.Equals(value) != true)) {
                    this.DetailLedgerLevelField = value;
                    this.RaisePropertyChanged("DetailLedgerLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FiscalYear {
            get {
                return this.FiscalYearField;
            }
            set {
                if ((this.FiscalYearField.Equals(value) != true)) {
                    this.FiscalYearField = value;
                    this.RaisePropertyChanged("FiscalYear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FixAccount {
            get {
                return this.FixAccountField;
            }
            set {
                if ((this.FixAccountField.Equals(value) != true)) {
                    this.FixAccountField = value;
                    this.RaisePropertyChanged("FixAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FromDetailLedger1Code {
            get {
                return this.FromDetailLedger1CodeField;
            }
            set {
                if ((this.FromDetailLedger1CodeField.Equals(value) != true)) {
                    this.FromDetailLedger1CodeField = value;
                    this.RaisePropertyChanged("FromDetailLedger1Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FromDetailLedger1ID {
            get {
                return this.FromDetailLedger1IDField;
            }
            set {
                if ((this.FromDetailLedger1IDField.Equals(value) != true)) {
                    this.FromDetailLedger1IDField = value;
                    this.RaisePropertyChanged("FromDetailLedger1ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FromDetailLedger2Code {
            get {
                return this.FromDetailLedger2CodeField;
            }
            set {
                if ((this.FromDetailLedger2CodeField.Equals(value) != true)) {
                    this.FromDetailLedger2CodeField = value;
                    this.RaisePropertyChanged("FromDetailLedger2Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FromDetailLedger2ID {
            get {
                return this.FromDetailLedger2IDField;
            }
            set {
                if ((this.FromDetailLedger2IDField.Equals(value) != true)) {
                    this.FromDetailLedger2IDField = value;
                    this.RaisePropertyChanged("FromDetailLedger2ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FromDetailLedger3Code {
            get {
                return this.FromDetailLedger3CodeField;
            }
            set {
                if ((this.FromDetailLedger3CodeField.Equals(value) != true)) {
                    this.FromDetailLedger3CodeField = value;
                    this.RaisePropertyChanged("FromDetailLedger3Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FromDetailLedger3ID {
            get {
                return this.FromDetailLedger3IDField;
            }
            set {
                if ((this.FromDetailLedger3IDField.Equals(value) != true)) {
                    this.FromDetailLedger3IDField = value;
                    this.RaisePropertyChanged("FromDetailLedger3ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FromDetailLedger4Code {
            get {
                return this.FromDetailLedger4CodeField;
            }
            set {
                if ((this.FromDetailLedger4CodeField.Equals(value) != true)) {
                    this.FromDetailLedger4CodeField = value;
                    this.RaisePropertyChanged("FromDetailLedger4Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FromDetailLedger4ID {
            get {
                return this.FromDetailLedger4IDField;
            }
            set {
                if ((this.FromDetailLedger4IDField.Equals(value) != true)) {
                    this.FromDetailLedger4IDField = value;
                    this.RaisePropertyChanged("FromDetailLedger4ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FromDetailLedger5Code {
            get {
                return this.FromDetailLedger5CodeField;
            }
            set {
                if ((this.FromDetailLedger5CodeField.Equals(value) != true)) {
                    this.FromDetailLedger5CodeField = value;
                    this.RaisePropertyChanged("FromDetailLedger5Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FromDetailLedger5ID {
            get {
                return this.FromDetailLedger5IDField;
            }
            set {
                if ((this.FromDetailLedger5IDField.Equals(value) != true)) {
                    this.FromDetailLedger5IDField = value;
                    this.RaisePropertyChanged("FromDetailLedger5ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FromDetailLedger6Code {
            get {
                return this.FromDetailLedger6CodeField;
            }
            set {
                if ((this.FromDetailLedger6CodeField.Equals(value) != true)) {
                    this.FromDetailLedger6CodeField = value;
                    this.RaisePropertyChanged("FromDetailLedger6Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FromDetailLedger6ID {
            get {
                return this.FromDetailLedger6IDField;
            }
            set {
                if ((this.FromDetailLedger6IDField.Equals(value) != true)) {
                    this.FromDetailLedger6IDField = value;
                    this.RaisePropertyChanged("FromDetailLedger6ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FromFiscalYear {
            get {
                return this.FromFiscalYearField;
            }
            set {
                if ((this.FromFiscalYearField.Equals(value) != true)) {
                    this.FromFiscalYearField = value;
                    this.RaisePropertyChanged("FromFiscalYear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FromFixNo {
            get {
                return this.FromFixNoField;
            }
            set {
                if ((this.FromFixNoField.Equals(value) != true)) {
                    this.FromFixNoField = value;
                    this.RaisePropertyChanged("FromFixNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FromSlaveNo {
            get {
                return this.FromSlaveNoField;
            }
            set {
                if ((this.FromSlaveNoField.Equals(value) != true)) {
                    this.FromSlaveNoField = value;
                    this.RaisePropertyChanged("FromSlaveNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FromSubLedgerCode {
            get {
                return this.FromSubLedgerCodeField;
            }
            set {
                if ((this.FromSubLedgerCodeField.Equals(value) != true)) {
                    this.FromSubLedgerCodeField = value;
                    this.RaisePropertyChanged("FromSubLedgerCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FromSubLedgerID {
            get {
                return this.FromSubLedgerIDField;
            }
            set {
                if ((this.FromSubLedgerIDField.Equals(value) != true)) {
                    this.FromSubLedgerIDField = value;
                    this.RaisePropertyChanged("FromSubLedgerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FromVoucherDate {
            get {
                return this.FromVoucherDateField;
            }
            set {
                if ((this.FromVoucherDateField.Equals(value) != true)) {
                    this.FromVoucherDateField = value;
                    this.RaisePropertyChanged("FromVoucherDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FromVoucherDateShamsi {
            get {
                return this.FromVoucherDateShamsiField;
            }
            set {
                if ((object.ReferenceEquals(this.FromVoucherDateShamsiField, value) != true)) {
                    this.FromVoucherDateShamsiField = value;
                    this.RaisePropertyChanged("FromVoucherDateShamsi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FromVoucherNo {
            get {
                return this.FromVoucherNoField;
            }
            set {
                if ((this.FromVoucherNoField.Equals(value) != true)) {
                    this.FromVoucherNoField = value;
                    this.RaisePropertyChanged("FromVoucherNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GroupLedgerID {
            get {
                return this.GroupLedgerIDField;
            }
            set {
                if ((this.GroupLedgerIDField.Equals(value) != true)) {
                    this.GroupLedgerIDField = value;
                    this.RaisePropertyChanged("GroupLedgerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> GroupLedgerIDList {
            get {
                return this.GroupLedgerIDListField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupLedgerIDListField, value) != true)) {
                    this.GroupLedgerIDListField = value;
                    this.RaisePropertyChanged("GroupLedgerIDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JournalVoucherDetail JournalVoucherDetail {
            get {
                return this.JournalVoucherDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.JournalVoucherDetailField, value) != true)) {
                    this.JournalVoucherDetailField = value;
                    this.RaisePropertyChanged("JournalVoucherDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> JournalVoucherKindIDList {
            get {
                return this.JournalVoucherKindIDListField;
            }
            set {
                if ((object.ReferenceEquals(this.JournalVoucherKindIDListField, value) != true)) {
                    this.JournalVoucherKindIDListField = value;
                    this.RaisePropertyChanged("JournalVoucherKindIDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> JournalVoucherKindIsOperating {
            get {
                return this.JournalVoucherKindIsOperatingField;
            }
            set {
                if ((this.JournalVoucherKindIsOperatingField.Equals(value) != true)) {
                    this.JournalVoucherKindIsOperatingField = value;
                    this.RaisePropertyChanged("JournalVoucherKindIsOperating");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NotUsedJournalVoucherDetailID {
            get {
                return this.NotUsedJournalVoucherDetailIDField;
            }
            set {
                if ((this.NotUsedJournalVoucherDetailIDField.Equals(value) != true)) {
                    this.NotUsedJournalVoucherDetailIDField = value;
                    this.RaisePropertyChanged("NotUsedJournalVoucherDetailID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PreviousStateKind {
            get {
                return this.PreviousStateKindField;
            }
            set {
                if ((this.PreviousStateKindField.Equals(value) != true)) {
                    this.PreviousStateKindField = value;
                    this.RaisePropertyChanged("PreviousStateKind");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> SessionID {
            get {
                return this.SessionIDField;
            }
            set {
                if ((this.SessionIDField.Equals(value) != true)) {
                    this.SessionIDField = value;
                    this.RaisePropertyChanged("SessionID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> StatusKindIDList {
            get {
                return this.StatusKindIDListField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusKindIDListField, value) != true)) {
                    this.StatusKindIDListField = value;
                    this.RaisePropertyChanged("StatusKindIDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> SubLedgerIDList {
            get {
                return this.SubLedgerIDListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerIDListField, value) != true)) {
                    this.SubLedgerIDListField = value;
                    this.RaisePropertyChanged("SubLedgerIDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> SupplyActivityIDList {
            get {
                return this.SupplyActivityIDListField;
            }
            set {
                if ((object.ReferenceEquals(this.SupplyActivityIDListField, value) != true)) {
                    this.SupplyActivityIDListField = value;
                    this.RaisePropertyChanged("SupplyActivityIDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SupplyLetterOfCreditCode {
            get {
                return this.SupplyLetterOfCreditCodeField;
            }
            set {
                if ((this.SupplyLetterOfCreditCodeField.Equals(value) != true)) {
                    this.SupplyLetterOfCreditCodeField = value;
                    this.RaisePropertyChanged("SupplyLetterOfCreditCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> SupplyLetterOfCreditIDList {
            get {
                return this.SupplyLetterOfCreditIDListField;
            }
            set {
                if ((object.ReferenceEquals(this.SupplyLetterOfCreditIDListField, value) != true)) {
                    this.SupplyLetterOfCreditIDListField = value;
                    this.RaisePropertyChanged("SupplyLetterOfCreditIDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> SystemKindIDList {
            get {
                return this.SystemKindIDListField;
            }
            set {
                if ((object.ReferenceEquals(this.SystemKindIDListField, value) != true)) {
                    this.SystemKindIDListField = value;
                    this.RaisePropertyChanged("SystemKindIDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ToDate {
            get {
                return this.ToDateField;
            }
            set {
                if ((this.ToDateField.Equals(value) != true)) {
                    this.ToDateField = value;
                    this.RaisePropertyChanged("ToDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ToDetailLedger1Code {
            get {
                return this.ToDetailLedger1CodeField;
            }
            set {
                if ((this.ToDetailLedger1CodeField.Equals(value) != true)) {
                    this.ToDetailLedger1CodeField = value;
                    this.RaisePropertyChanged("ToDetailLedger1Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ToDetailLedger1ID {
            get {
                return this.ToDetailLedger1IDField;
            }
            set {
                if ((this.ToDetailLedger1IDField.Equals(value) != true)) {
                    this.ToDetailLedger1IDField = value;
                    this.RaisePropertyChanged("ToDetailLedger1ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ToDetailLedger2Code {
            get {
                return this.ToDetailLedger2CodeField;
            }
            set {
                if ((this.ToDetailLedger2CodeField.Equals(value) != true)) {
                    this.ToDetailLedger2CodeField = value;
                    this.RaisePropertyChanged("ToDetailLedger2Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ToDetailLedger2ID {
            get {
                return this.ToDetailLedger2IDField;
            }
            set {
                if ((this.ToDetailLedger2IDField.Equals(value) != true)) {
                    this.ToDetailLedger2IDField = value;
                    this.RaisePropertyChanged("ToDetailLedger2ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ToDetailLedger3Code {
            get {
                return this.ToDetailLedger3CodeField;
            }
            set {
                if ((this.ToDetailLedger3CodeField.Equals(value) != true)) {
                    this.ToDetailLedger3CodeField = value;
                    this.RaisePropertyChanged("ToDetailLedger3Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ToDetailLedger3ID {
            get {
                return this.ToDetailLedger3IDField;
            }
            set {
                if ((this.ToDetailLedger3IDField.Equals(value) != true)) {
                    this.ToDetailLedger3IDField = value;
                    this.RaisePropertyChanged("ToDetailLedger3ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ToDetailLedger4Code {
            get {
                return this.ToDetailLedger4CodeField;
            }
            set {
                if ((this.ToDetailLedger4CodeField.Equals(value) != true)) {
                    this.ToDetailLedger4CodeField = value;
                    this.RaisePropertyChanged("ToDetailLedger4Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ToDetailLedger4ID {
            get {
                return this.ToDetailLedger4IDField;
            }
            set {
                if ((this.ToDetailLedger4IDField.Equals(value) != true)) {
                    this.ToDetailLedger4IDField = value;
                    this.RaisePropertyChanged("ToDetailLedger4ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ToDetailLedger5Code {
            get {
                return this.ToDetailLedger5CodeField;
            }
            set {
                if ((this.ToDetailLedger5CodeField.Equals(value) != true)) {
                    this.ToDetailLedger5CodeField = value;
                    this.RaisePropertyChanged("ToDetailLedger5Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ToDetailLedger5ID {
            get {
                return this.ToDetailLedger5IDField;
            }
            set {
                if ((this.ToDetailLedger5IDField.Equals(value) != true)) {
                    this.ToDetailLedger5IDField = value;
                    this.RaisePropertyChanged("ToDetailLedger5ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ToDetailLedger6Code {
            get {
                return this.ToDetailLedger6CodeField;
            }
            set {
                if ((this.ToDetailLedger6CodeField.Equals(value) != true)) {
                    this.ToDetailLedger6CodeField = value;
                    this.RaisePropertyChanged("ToDetailLedger6Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ToDetailLedger6ID {
            get {
                return this.ToDetailLedger6IDField;
            }
            set {
                if ((this.ToDetailLedger6IDField.Equals(value) != true)) {
                    this.ToDetailLedger6IDField = value;
                    this.RaisePropertyChanged("ToDetailLedger6ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> ToFiscalYear {
            get {
                return this.ToFiscalYearField;
            }
            set {
                if ((this.ToFiscalYearField.Equals(value) != true)) {
                    this.ToFiscalYearField = value;
                    this.RaisePropertyChanged("ToFiscalYear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ToFixNo {
            get {
                return this.ToFixNoField;
            }
            set {
                if ((this.ToFixNoField.Equals(value) != true)) {
                    this.ToFixNoField = value;
                    this.RaisePropertyChanged("ToFixNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ToSlaveNo {
            get {
                return this.ToSlaveNoField;
            }
            set {
                if ((this.ToSlaveNoField.Equals(value) != true)) {
                    this.ToSlaveNoField = value;
                    this.RaisePropertyChanged("ToSlaveNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ToSubLedgerCode {
            get {
                return this.ToSubLedgerCodeField;
            }
            set {
                if ((this.ToSubLedgerCodeField.Equals(value) != true)) {
                    this.ToSubLedgerCodeField = value;
                    this.RaisePropertyChanged("ToSubLedgerCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ToSubLedgerID {
            get {
                return this.ToSubLedgerIDField;
            }
            set {
                if ((this.ToSubLedgerIDField.Equals(value) != true)) {
                    this.ToSubLedgerIDField = value;
                    this.RaisePropertyChanged("ToSubLedgerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ToVoucherDate {
            get {
                return this.ToVoucherDateField;
            }
            set {
                if ((this.ToVoucherDateField.Equals(value) != true)) {
                    this.ToVoucherDateField = value;
                    this.RaisePropertyChanged("ToVoucherDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ToVoucherDateShamsi {
            get {
                return this.ToVoucherDateShamsiField;
            }
            set {
                if ((object.ReferenceEquals(this.ToVoucherDateShamsiField, value) != true)) {
                    this.ToVoucherDateShamsiField = value;
                    this.RaisePropertyChanged("ToVoucherDateShamsi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ToVoucherNo {
            get {
                return this.ToVoucherNoField;
            }
            set {
                if ((this.ToVoucherNoField.Equals(value) != true)) {
                    this.ToVoucherNoField = value;
                    this.RaisePropertyChanged("ToVoucherNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> WriterIDList {
            get {
                return this.WriterIDListField;
            }
            set {
                if ((object.ReferenceEquals(this.WriterIDListField, value) != true)) {
                    this.WriterIDListField = value;
                    this.RaisePropertyChanged("WriterIDList");
                }
            }
        }
    }
}
