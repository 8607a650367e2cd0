namespace ObvaNo.VoucherInterfaces.Business.JournalVoucherService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JournalVoucherDetail", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel.Voucher")]
    public class JournalVoucherDetail : EntityBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AggrigateCommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BranchIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CreditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CurrencyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CurrencyCreditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CurrencyDebitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CurrencyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyLatinTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CurrencyPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DebitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DeclarationDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeclarationNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DestinationBranchCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DestinationBranchIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DestinationBranchTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger1CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger1IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger1LatinTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger1TitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger2CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger2IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger2LatinTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger2TitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger3CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger3IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger3LatinTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger3TitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind1IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind2IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind3IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short FiscalYearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FixArticleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GeneralLedgerCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GeneralLedgerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeneralLedgerLatinTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeneralLedgerTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GroupLedgerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasTrackDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasTrackNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> InLinePriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JournalVoucherHeaderIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LatinCommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OriginalCreditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OriginalDebitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReadOnlyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReferenceVoucherKindCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReferenceVoucherKindIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceVoucherKindLatinTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceVoucherKindTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RowNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte StatusIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubLedgerCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubLedgerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubLedgerLatinTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubLedgerTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] TimeTagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TrackDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrackDateShamsiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrackDateStringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TrackKindCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TrackKindIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrackKindTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> TrackMonthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrackNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> TrackYearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TreasuryMapIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TvpTrackingIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> VoucherDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VoucherDateShamsiField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AggrigateComment {
            get {
                return this.AggrigateCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.AggrigateCommentField, value) != true)) {
                    this.AggrigateCommentField = value;
                    this.RaisePropertyChanged("AggrigateComment");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BranchID {
            get {
                return this.BranchIDField;
            }
            set {
                if ((this.BranchIDField.Equals(value) != true)) {
                    this.BranchIDField = value;
                    this.RaisePropertyChanged("BranchID");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Credit {
            get {
                return this.CreditField;
            }
            set {
                if ((this.CreditField.Equals(value) != true)) {
                    this.CreditField = value;
                    this.RaisePropertyChanged("Credit");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CurrencyCode {
            get {
                return this.CurrencyCodeField;
            }
            set {
                if ((this.CurrencyCodeField.Equals(value) != true)) {
                    this.CurrencyCodeField = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CurrencyCredit {
            get {
                return this.CurrencyCreditField;
            }
            set {
                if ((this.CurrencyCreditField.Equals(value) != true)) {
                    this.CurrencyCreditField = value;
                    this.RaisePropertyChanged("CurrencyCredit");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CurrencyDebit {
            get {
                return this.CurrencyDebitField;
            }
            set {
                if ((this.CurrencyDebitField.Equals(value) != true)) {
                    this.CurrencyDebitField = value;
                    this.RaisePropertyChanged("CurrencyDebit");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CurrencyID {
            get {
                return this.CurrencyIDField;
            }
            set {
                if ((this.CurrencyIDField.Equals(value) != true)) {
                    this.CurrencyIDField = value;
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyLatinTitle {
            get {
                return this.CurrencyLatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyLatinTitleField, value) != true)) {
                    this.CurrencyLatinTitleField = value;
                    this.RaisePropertyChanged("CurrencyLatinTitle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CurrencyPrice {
            get {
                return this.CurrencyPriceField;
            }
            set {
                if ((this.CurrencyPriceField.Equals(value) != true)) {
                    this.CurrencyPriceField = value;
                    this.RaisePropertyChanged("CurrencyPrice");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyTitle {
            get {
                return this.CurrencyTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyTitleField, value) != true)) {
                    this.CurrencyTitleField = value;
                    this.RaisePropertyChanged("CurrencyTitle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Debit {
            get {
                return this.DebitField;
            }
            set {
                if ((this.DebitField.Equals(value) != true)) {
                    this.DebitField = value;
                    this.RaisePropertyChanged("Debit");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DeclarationDate {
            get {
                return this.DeclarationDateField;
            }
            set {
                if ((this.DeclarationDateField.Equals(value) != true)) {
                    this.DeclarationDateField = value;
                    this.RaisePropertyChanged("DeclarationDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeclarationNo {
            get {
                return this.DeclarationNoField;
            }
            set {
                if ((this.DeclarationNoField.Equals(value) != true)) {
                    this.DeclarationNoField = value;
                    this.RaisePropertyChanged("DeclarationNo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DestinationBranchCode {
            get {
                return this.DestinationBranchCodeField;
            }
            set {
                if ((this.DestinationBranchCodeField.Equals(value) != true)) {
                    this.DestinationBranchCodeField = value;
                    this.RaisePropertyChanged("DestinationBranchCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DestinationBranchID {
            get {
                return this.DestinationBranchIDField;
            }
            set {
                if ((this.DestinationBranchIDField.Equals(value) != true)) {
                    this.DestinationBranchIDField = value;
                    this.RaisePropertyChanged("DestinationBranchID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinationBranchTitle {
            get {
                return this.DestinationBranchTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DestinationBranchTitleField, value) != true)) {
                    this.DestinationBranchTitleField = value;
                    this.RaisePropertyChanged("DestinationBranchTitle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger1Code {
            get {
                return this.DetailLedger1CodeField;
            }
            set {
                if ((this.DetailLedger1CodeField.Equals(value) != true)) {
                    this.DetailLedger1CodeField = value;
                    this.RaisePropertyChanged("DetailLedger1Code");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger1ID {
            get {
                return this.DetailLedger1IDField;
            }
            set {
                if ((this.DetailLedger1IDField.Equals(value) != true)) {
                    this.DetailLedger1IDField = value;
                    this.RaisePropertyChanged("DetailLedger1ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger1LatinTitle {
            get {
                return this.DetailLedger1LatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger1LatinTitleField, value) != true)) {
                    this.DetailLedger1LatinTitleField = value;
                    this.RaisePropertyChanged("DetailLedger1LatinTitle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger1Title {
            get {
                return this.DetailLedger1TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger1TitleField, value) != true)) {
                    this.DetailLedger1TitleField = value;
                    this.RaisePropertyChanged("DetailLedger1Title");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger2Code {
            get {
                return this.DetailLedger2CodeField;
            }
            set {
                if ((this.DetailLedger2CodeField.Equals(value) != true)) {
                    this.DetailLedger2CodeField = value;
                    this.RaisePropertyChanged("DetailLedger2Code");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger2ID {
            get {
                return this.DetailLedger2IDField;
            }
            set {
                if ((this.DetailLedger2IDField.Equals(value) != true)) {
                    this.DetailLedger2IDField = value;
                    this.RaisePropertyChanged("DetailLedger2ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger2LatinTitle {
            get {
                return this.DetailLedger2LatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger2LatinTitleField, value) != true)) {
                    this.DetailLedger2LatinTitleField = value;
                    this.RaisePropertyChanged("DetailLedger2LatinTitle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger2Title {
            get {
                return this.DetailLedger2TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger2TitleField, value) != true)) {
                    this.DetailLedger2TitleField = value;
                    this.RaisePropertyChanged("DetailLedger2Title");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger3Code {
            get {
                return this.DetailLedger3CodeField;
            }
            set {
                if ((this.DetailLedger3CodeField.Equals(value) != true)) {
                    this.DetailLedger3CodeField = value;
                    this.RaisePropertyChanged("DetailLedger3Code");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger3ID {
            get {
                return this.DetailLedger3IDField;
            }
            set {
                if ((this.DetailLedger3IDField.Equals(value) != true)) {
                    this.DetailLedger3IDField = value;
                    this.RaisePropertyChanged("DetailLedger3ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger3LatinTitle {
            get {
                return this.DetailLedger3LatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger3LatinTitleField, value) != true)) {
                    this.DetailLedger3LatinTitleField = value;
                    this.RaisePropertyChanged("DetailLedger3LatinTitle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger3Title {
            get {
                return this.DetailLedger3TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger3TitleField, value) != true)) {
                    this.DetailLedger3TitleField = value;
                    this.RaisePropertyChanged("DetailLedger3Title");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind1ID {
            get {
                return this.DetailLedgerKind1IDField;
            }
            set {
                if ((this.DetailLedgerKind1IDField.Equals(value) != true)) {
                    this.DetailLedgerKind1IDField = value;
                    this.RaisePropertyChanged("DetailLedgerKind1ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind2ID {
            get {
                return this.DetailLedgerKind2IDField;
            }
            set {
                if ((this.DetailLedgerKind2IDField.Equals(value) != true)) {
                    this.DetailLedgerKind2IDField = value;
                    this.RaisePropertyChanged("DetailLedgerKind2ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind3ID {
            get {
                return this.DetailLedgerKind3IDField;
            }
            set {
                if ((this.DetailLedgerKind3IDField.Equals(value) != true)) {
                    this.DetailLedgerKind3IDField = value;
                    this.RaisePropertyChanged("DetailLedgerKind3ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short FiscalYear {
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FixArticle {
            get {
                return this.FixArticleField;
            }
            set {
                if ((this.FixArticleField.Equals(value) != true)) {
                    this.FixArticleField = value;
                    this.RaisePropertyChanged("FixArticle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GeneralLedgerCode {
            get {
                return this.GeneralLedgerCodeField;
            }
            set {
                if ((this.GeneralLedgerCodeField.Equals(value) != true)) {
                    this.GeneralLedgerCodeField = value;
                    this.RaisePropertyChanged("GeneralLedgerCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GeneralLedgerID {
            get {
                return this.GeneralLedgerIDField;
            }
            set {
                if ((this.GeneralLedgerIDField.Equals(value) != true)) {
                    this.GeneralLedgerIDField = value;
                    this.RaisePropertyChanged("GeneralLedgerID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GeneralLedgerLatinTitle {
            get {
                return this.GeneralLedgerLatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.GeneralLedgerLatinTitleField, value) != true)) {
                    this.GeneralLedgerLatinTitleField = value;
                    this.RaisePropertyChanged("GeneralLedgerLatinTitle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GeneralLedgerTitle {
            get {
                return this.GeneralLedgerTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.GeneralLedgerTitleField, value) != true)) {
                    this.GeneralLedgerTitleField = value;
                    this.RaisePropertyChanged("GeneralLedgerTitle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GroupLedgerID {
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasTrackDate {
            get {
                return this.HasTrackDateField;
            }
            set {
                if ((this.HasTrackDateField.Equals(value) != true)) {
                    this.HasTrackDateField = value;
                    this.RaisePropertyChanged("HasTrackDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasTrackNo {
            get {
                return this.HasTrackNoField;
            }
            set {
                if ((this.HasTrackNoField.Equals(value) != true)) {
                    this.HasTrackNoField = value;
                    this.RaisePropertyChanged("HasTrackNo");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> InLinePrice {
            get {
                return this.InLinePriceField;
            }
            set {
                if ((this.InLinePriceField.Equals(value) != true)) {
                    this.InLinePriceField = value;
                    this.RaisePropertyChanged("InLinePrice");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int JournalVoucherHeaderID {
            get {
                return this.JournalVoucherHeaderIDField;
            }
            set {
                if ((this.JournalVoucherHeaderIDField.Equals(value) != true)) {
                    this.JournalVoucherHeaderIDField = value;
                    this.RaisePropertyChanged("JournalVoucherHeaderID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LatinComment {
            get {
                return this.LatinCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.LatinCommentField, value) != true)) {
                    this.LatinCommentField = value;
                    this.RaisePropertyChanged("LatinComment");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OriginalCredit {
            get {
                return this.OriginalCreditField;
            }
            set {
                if ((this.OriginalCreditField.Equals(value) != true)) {
                    this.OriginalCreditField = value;
                    this.RaisePropertyChanged("OriginalCredit");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OriginalDebit {
            get {
                return this.OriginalDebitField;
            }
            set {
                if ((this.OriginalDebitField.Equals(value) != true)) {
                    this.OriginalDebitField = value;
                    this.RaisePropertyChanged("OriginalDebit");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price {
            get {
                return this.PriceField;
            }
            set {
                if ((this.PriceField.Equals(value) != true)) {
                    this.PriceField = value;
                    this.RaisePropertyChanged("Price");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReadOnly {
            get {
                return this.ReadOnlyField;
            }
            set {
                if ((this.ReadOnlyField.Equals(value) != true)) {
                    this.ReadOnlyField = value;
                    this.RaisePropertyChanged("ReadOnly");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReferenceVoucherKindCode {
            get {
                return this.ReferenceVoucherKindCodeField;
            }
            set {
                if ((this.ReferenceVoucherKindCodeField.Equals(value) != true)) {
                    this.ReferenceVoucherKindCodeField = value;
                    this.RaisePropertyChanged("ReferenceVoucherKindCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReferenceVoucherKindID {
            get {
                return this.ReferenceVoucherKindIDField;
            }
            set {
                if ((this.ReferenceVoucherKindIDField.Equals(value) != true)) {
                    this.ReferenceVoucherKindIDField = value;
                    this.RaisePropertyChanged("ReferenceVoucherKindID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceVoucherKindLatinTitle {
            get {
                return this.ReferenceVoucherKindLatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceVoucherKindLatinTitleField, value) != true)) {
                    this.ReferenceVoucherKindLatinTitleField = value;
                    this.RaisePropertyChanged("ReferenceVoucherKindLatinTitle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceVoucherKindTitle {
            get {
                return this.ReferenceVoucherKindTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceVoucherKindTitleField, value) != true)) {
                    this.ReferenceVoucherKindTitleField = value;
                    this.RaisePropertyChanged("ReferenceVoucherKindTitle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RowNo {
            get {
                return this.RowNoField;
            }
            set {
                if ((this.RowNoField.Equals(value) != true)) {
                    this.RowNoField = value;
                    this.RaisePropertyChanged("RowNo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte StatusID {
            get {
                return this.StatusIDField;
            }
            set {
                if ((this.StatusIDField.Equals(value) != true)) {
                    this.StatusIDField = value;
                    this.RaisePropertyChanged("StatusID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SubLedgerCode {
            get {
                return this.SubLedgerCodeField;
            }
            set {
                if ((this.SubLedgerCodeField.Equals(value) != true)) {
                    this.SubLedgerCodeField = value;
                    this.RaisePropertyChanged("SubLedgerCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SubLedgerID {
            get {
                return this.SubLedgerIDField;
            }
            set {
                if ((this.SubLedgerIDField.Equals(value) != true)) {
                    this.SubLedgerIDField = value;
                    this.RaisePropertyChanged("SubLedgerID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubLedgerLatinTitle {
            get {
                return this.SubLedgerLatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerLatinTitleField, value) != true)) {
                    this.SubLedgerLatinTitleField = value;
                    this.RaisePropertyChanged("SubLedgerLatinTitle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubLedgerTitle {
            get {
                return this.SubLedgerTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerTitleField, value) != true)) {
                    this.SubLedgerTitleField = value;
                    this.RaisePropertyChanged("SubLedgerTitle");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TrackDate {
            get {
                return this.TrackDateField;
            }
            set {
                if ((this.TrackDateField.Equals(value) != true)) {
                    this.TrackDateField = value;
                    this.RaisePropertyChanged("TrackDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrackDateShamsi {
            get {
                return this.TrackDateShamsiField;
            }
            set {
                if ((object.ReferenceEquals(this.TrackDateShamsiField, value) != true)) {
                    this.TrackDateShamsiField = value;
                    this.RaisePropertyChanged("TrackDateShamsi");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrackDateString {
            get {
                return this.TrackDateStringField;
            }
            set {
                if ((object.ReferenceEquals(this.TrackDateStringField, value) != true)) {
                    this.TrackDateStringField = value;
                    this.RaisePropertyChanged("TrackDateString");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TrackKindCode {
            get {
                return this.TrackKindCodeField;
            }
            set {
                if ((this.TrackKindCodeField.Equals(value) != true)) {
                    this.TrackKindCodeField = value;
                    this.RaisePropertyChanged("TrackKindCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TrackKindID {
            get {
                return this.TrackKindIDField;
            }
            set {
                if ((this.TrackKindIDField.Equals(value) != true)) {
                    this.TrackKindIDField = value;
                    this.RaisePropertyChanged("TrackKindID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrackKindTitle {
            get {
                return this.TrackKindTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TrackKindTitleField, value) != true)) {
                    this.TrackKindTitleField = value;
                    this.RaisePropertyChanged("TrackKindTitle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> TrackMonth {
            get {
                return this.TrackMonthField;
            }
            set {
                if ((this.TrackMonthField.Equals(value) != true)) {
                    this.TrackMonthField = value;
                    this.RaisePropertyChanged("TrackMonth");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrackNo {
            get {
                return this.TrackNoField;
            }
            set {
                if ((object.ReferenceEquals(this.TrackNoField, value) != true)) {
                    this.TrackNoField = value;
                    this.RaisePropertyChanged("TrackNo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> TrackYear {
            get {
                return this.TrackYearField;
            }
            set {
                if ((this.TrackYearField.Equals(value) != true)) {
                    this.TrackYearField = value;
                    this.RaisePropertyChanged("TrackYear");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TreasuryMapID {
            get {
                return this.TreasuryMapIDField;
            }
            set {
                if ((this.TreasuryMapIDField.Equals(value) != true)) {
                    this.TreasuryMapIDField = value;
                    this.RaisePropertyChanged("TreasuryMapID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TvpTrackingId {
            get {
                return this.TvpTrackingIdField;
            }
            set {
                if ((this.TvpTrackingIdField.Equals(value) != true)) {
                    this.TvpTrackingIdField = value;
                    this.RaisePropertyChanged("TvpTrackingId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> VoucherDate {
            get {
                return this.VoucherDateField;
            }
            set {
                if ((this.VoucherDateField.Equals(value) != true)) {
                    this.VoucherDateField = value;
                    this.RaisePropertyChanged("VoucherDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VoucherDateShamsi {
            get {
                return this.VoucherDateShamsiField;
            }
            set {
                if ((object.ReferenceEquals(this.VoucherDateShamsiField, value) != true)) {
                    this.VoucherDateShamsiField = value;
                    this.RaisePropertyChanged("VoucherDateShamsi");
                }
            }
        }
    }
}
