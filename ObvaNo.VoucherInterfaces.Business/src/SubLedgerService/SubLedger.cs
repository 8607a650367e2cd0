namespace ObvaNo.VoucherInterfaces.Business.SubLedgerService {


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubLedger", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel.ChartOfAccount")]
    public class SubLedger : EntityBase {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AttributeKind1IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttributeKind1TitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AttributeKind2IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttributeKind2TitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AttributeKind3IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttributeKind3TitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AttributeKind4IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttributeKind4TitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AttributeKind5IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttributeKind5TitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AttributeKind6IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttributeKind6TitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AttributeKind7IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttributeKind7TitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BalanceKindCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BalanceKindIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BalanceKindLatinTitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BalanceKindTitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BudgetCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CheckRemainPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FixAccountField;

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
        private bool HasAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasTrackNoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsBudgetField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsConsolidationField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LatinTitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LevelControlCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LevelControlIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LevelControlLatinTitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LevelControlTitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> OppositeSubLedgerCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> OppositeSubLedgerIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OppositeSubLedgerLatinTitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OppositeSubLedgerTitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RequireAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RequireTrackNoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerCurrency> SubLedgerCurrencyListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind10ListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind11ListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind12ListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind13ListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind14ListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind15ListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind1ListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind2ListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind3ListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind4ListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind5ListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind6ListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind7ListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind8ListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind9ListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TimeTagField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;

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
        public System.Nullable<int> AttributeKind1ID {
            get {
                return this.AttributeKind1IDField;
            }
            set {
                if ((this.AttributeKind1IDField.Equals(value) != true)) {
                    this.AttributeKind1IDField = value;
                    this.RaisePropertyChanged("AttributeKind1ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeKind1Title {
            get {
                return this.AttributeKind1TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.AttributeKind1TitleField, value) != true)) {
                    this.AttributeKind1TitleField = value;
                    this.RaisePropertyChanged("AttributeKind1Title");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AttributeKind2ID {
            get {
                return this.AttributeKind2IDField;
            }
            set {
                if ((this.AttributeKind2IDField.Equals(value) != true)) {
                    this.AttributeKind2IDField = value;
                    this.RaisePropertyChanged("AttributeKind2ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeKind2Title {
            get {
                return this.AttributeKind2TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.AttributeKind2TitleField, value) != true)) {
                    this.AttributeKind2TitleField = value;
                    this.RaisePropertyChanged("AttributeKind2Title");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AttributeKind3ID {
            get {
                return this.AttributeKind3IDField;
            }
            set {
                if ((this.AttributeKind3IDField.Equals(value) != true)) {
                    this.AttributeKind3IDField = value;
                    this.RaisePropertyChanged("AttributeKind3ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeKind3Title {
            get {
                return this.AttributeKind3TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.AttributeKind3TitleField, value) != true)) {
                    this.AttributeKind3TitleField = value;
                    this.RaisePropertyChanged("AttributeKind3Title");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AttributeKind4ID {
            get {
                return this.AttributeKind4IDField;
            }
            set {
                if ((this.AttributeKind4IDField.Equals(value) != true)) {
                    this.AttributeKind4IDField = value;
                    this.RaisePropertyChanged("AttributeKind4ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeKind4Title {
            get {
                return this.AttributeKind4TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.AttributeKind4TitleField, value) != true)) {
                    this.AttributeKind4TitleField = value;
                    this.RaisePropertyChanged("AttributeKind4Title");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AttributeKind5ID {
            get {
                return this.AttributeKind5IDField;
            }
            set {
                if ((this.AttributeKind5IDField.Equals(value) != true)) {
                    this.AttributeKind5IDField = value;
                    this.RaisePropertyChanged("AttributeKind5ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeKind5Title {
            get {
                return this.AttributeKind5TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.AttributeKind5TitleField, value) != true)) {
                    this.AttributeKind5TitleField = value;
                    this.RaisePropertyChanged("AttributeKind5Title");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AttributeKind6ID {
            get {
                return this.AttributeKind6IDField;
            }
            set {
                if ((this.AttributeKind6IDField.Equals(value) != true)) {
                    this.AttributeKind6IDField = value;
                    this.RaisePropertyChanged("AttributeKind6ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeKind6Title {
            get {
                return this.AttributeKind6TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.AttributeKind6TitleField, value) != true)) {
                    this.AttributeKind6TitleField = value;
                    this.RaisePropertyChanged("AttributeKind6Title");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AttributeKind7ID {
            get {
                return this.AttributeKind7IDField;
            }
            set {
                if ((this.AttributeKind7IDField.Equals(value) != true)) {
                    this.AttributeKind7IDField = value;
                    this.RaisePropertyChanged("AttributeKind7ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeKind7Title {
            get {
                return this.AttributeKind7TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.AttributeKind7TitleField, value) != true)) {
                    this.AttributeKind7TitleField = value;
                    this.RaisePropertyChanged("AttributeKind7Title");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BalanceKindCode {
            get {
                return this.BalanceKindCodeField;
            }
            set {
                if ((this.BalanceKindCodeField.Equals(value) != true)) {
                    this.BalanceKindCodeField = value;
                    this.RaisePropertyChanged("BalanceKindCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BalanceKindID {
            get {
                return this.BalanceKindIDField;
            }
            set {
                if ((this.BalanceKindIDField.Equals(value) != true)) {
                    this.BalanceKindIDField = value;
                    this.RaisePropertyChanged("BalanceKindID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BalanceKindLatinTitle {
            get {
                return this.BalanceKindLatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.BalanceKindLatinTitleField, value) != true)) {
                    this.BalanceKindLatinTitleField = value;
                    this.RaisePropertyChanged("BalanceKindLatinTitle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BalanceKindTitle {
            get {
                return this.BalanceKindTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.BalanceKindTitleField, value) != true)) {
                    this.BalanceKindTitleField = value;
                    this.RaisePropertyChanged("BalanceKindTitle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BudgetCode {
            get {
                return this.BudgetCodeField;
            }
            set {
                if ((this.BudgetCodeField.Equals(value) != true)) {
                    this.BudgetCodeField = value;
                    this.RaisePropertyChanged("BudgetCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CheckRemainPrice {
            get {
                return this.CheckRemainPriceField;
            }
            set {
                if ((this.CheckRemainPriceField.Equals(value) != true)) {
                    this.CheckRemainPriceField = value;
                    this.RaisePropertyChanged("CheckRemainPrice");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Code {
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasAmount {
            get {
                return this.HasAmountField;
            }
            set {
                if ((this.HasAmountField.Equals(value) != true)) {
                    this.HasAmountField = value;
                    this.RaisePropertyChanged("HasAmount");
                }
            }
        }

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
        public bool IsBudget {
            get {
                return this.IsBudgetField;
            }
            set {
                if ((this.IsBudgetField.Equals(value) != true)) {
                    this.IsBudgetField = value;
                    this.RaisePropertyChanged("IsBudget");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsConsolidation {
            get {
                return this.IsConsolidationField;
            }
            set {
                if ((this.IsConsolidationField.Equals(value) != true)) {
                    this.IsConsolidationField = value;
                    this.RaisePropertyChanged("IsConsolidation");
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
        public System.Nullable<int> LevelControlCode {
            get {
                return this.LevelControlCodeField;
            }
            set {
                if ((this.LevelControlCodeField.Equals(value) != true)) {
                    this.LevelControlCodeField = value;
                    this.RaisePropertyChanged("LevelControlCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LevelControlID {
            get {
                return this.LevelControlIDField;
            }
            set {
                if ((this.LevelControlIDField.Equals(value) != true)) {
                    this.LevelControlIDField = value;
                    this.RaisePropertyChanged("LevelControlID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LevelControlLatinTitle {
            get {
                return this.LevelControlLatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.LevelControlLatinTitleField, value) != true)) {
                    this.LevelControlLatinTitleField = value;
                    this.RaisePropertyChanged("LevelControlLatinTitle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LevelControlTitle {
            get {
                return this.LevelControlTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.LevelControlTitleField, value) != true)) {
                    this.LevelControlTitleField = value;
                    this.RaisePropertyChanged("LevelControlTitle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OppositeSubLedgerCode {
            get {
                return this.OppositeSubLedgerCodeField;
            }
            set {
                if ((this.OppositeSubLedgerCodeField.Equals(value) != true)) {
                    this.OppositeSubLedgerCodeField = value;
                    this.RaisePropertyChanged("OppositeSubLedgerCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OppositeSubLedgerID {
            get {
                return this.OppositeSubLedgerIDField;
            }
            set {
                if ((this.OppositeSubLedgerIDField.Equals(value) != true)) {
                    this.OppositeSubLedgerIDField = value;
                    this.RaisePropertyChanged("OppositeSubLedgerID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OppositeSubLedgerLatinTitle {
            get {
                return this.OppositeSubLedgerLatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.OppositeSubLedgerLatinTitleField, value) != true)) {
                    this.OppositeSubLedgerLatinTitleField = value;
                    this.RaisePropertyChanged("OppositeSubLedgerLatinTitle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OppositeSubLedgerTitle {
            get {
                return this.OppositeSubLedgerTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.OppositeSubLedgerTitleField, value) != true)) {
                    this.OppositeSubLedgerTitleField = value;
                    this.RaisePropertyChanged("OppositeSubLedgerTitle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RequireAmount {
            get {
                return this.RequireAmountField;
            }
            set {
                if ((this.RequireAmountField.Equals(value) != true)) {
                    this.RequireAmountField = value;
                    this.RaisePropertyChanged("RequireAmount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RequireTrackNo {
            get {
                return this.RequireTrackNoField;
            }
            set {
                if ((this.RequireTrackNoField.Equals(value) != true)) {
                    this.RequireTrackNoField = value;
                    this.RaisePropertyChanged("RequireTrackNo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerCurrency> SubLedgerCurrencyList {
            get {
                return this.SubLedgerCurrencyListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerCurrencyListField, value) != true)) {
                    this.SubLedgerCurrencyListField = value;
                    this.RaisePropertyChanged("SubLedgerCurrencyList");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind10List {
            get {
                return this.SubLedgerDetailLedgerKind10ListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerDetailLedgerKind10ListField, value) != true)) {
                    this.SubLedgerDetailLedgerKind10ListField = value;
                    this.RaisePropertyChanged("SubLedgerDetailLedgerKind10List");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind11List {
            get {
                return this.SubLedgerDetailLedgerKind11ListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerDetailLedgerKind11ListField, value) != true)) {
                    this.SubLedgerDetailLedgerKind11ListField = value;
                    this.RaisePropertyChanged("SubLedgerDetailLedgerKind11List");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind12List {
            get {
                return this.SubLedgerDetailLedgerKind12ListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerDetailLedgerKind12ListField, value) != true)) {
                    this.SubLedgerDetailLedgerKind12ListField = value;
                    this.RaisePropertyChanged("SubLedgerDetailLedgerKind12List");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind13List {
            get {
                return this.SubLedgerDetailLedgerKind13ListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerDetailLedgerKind13ListField, value) != true)) {
                    this.SubLedgerDetailLedgerKind13ListField = value;
                    this.RaisePropertyChanged("SubLedgerDetailLedgerKind13List");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind14List {
            get {
                return this.SubLedgerDetailLedgerKind14ListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerDetailLedgerKind14ListField, value) != true)) {
                    this.SubLedgerDetailLedgerKind14ListField = value;
                    this.RaisePropertyChanged("SubLedgerDetailLedgerKind14List");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind15List {
            get {
                return this.SubLedgerDetailLedgerKind15ListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerDetailLedgerKind15ListField, value) != true)) {
                    this.SubLedgerDetailLedgerKind15ListField = value;
                    this.RaisePropertyChanged("SubLedgerDetailLedgerKind15List");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind1List {
            get {
                return this.SubLedgerDetailLedgerKind1ListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerDetailLedgerKind1ListField, value) != true)) {
                    this.SubLedgerDetailLedgerKind1ListField = value;
                    this.RaisePropertyChanged("SubLedgerDetailLedgerKind1List");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind2List {
            get {
                return this.SubLedgerDetailLedgerKind2ListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerDetailLedgerKind2ListField, value) != true)) {
                    this.SubLedgerDetailLedgerKind2ListField = value;
                    this.RaisePropertyChanged("SubLedgerDetailLedgerKind2List");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind3List {
            get {
                return this.SubLedgerDetailLedgerKind3ListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerDetailLedgerKind3ListField, value) != true)) {
                    this.SubLedgerDetailLedgerKind3ListField = value;
                    this.RaisePropertyChanged("SubLedgerDetailLedgerKind3List");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind4List {
            get {
                return this.SubLedgerDetailLedgerKind4ListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerDetailLedgerKind4ListField, value) != true)) {
                    this.SubLedgerDetailLedgerKind4ListField = value;
                    this.RaisePropertyChanged("SubLedgerDetailLedgerKind4List");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind5List {
            get {
                return this.SubLedgerDetailLedgerKind5ListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerDetailLedgerKind5ListField, value) != true)) {
                    this.SubLedgerDetailLedgerKind5ListField = value;
                    this.RaisePropertyChanged("SubLedgerDetailLedgerKind5List");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind6List {
            get {
                return this.SubLedgerDetailLedgerKind6ListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerDetailLedgerKind6ListField, value) != true)) {
                    this.SubLedgerDetailLedgerKind6ListField = value;
                    this.RaisePropertyChanged("SubLedgerDetailLedgerKind6List");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind7List {
            get {
                return this.SubLedgerDetailLedgerKind7ListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerDetailLedgerKind7ListField, value) != true)) {
                    this.SubLedgerDetailLedgerKind7ListField = value;
                    this.RaisePropertyChanged("SubLedgerDetailLedgerKind7List");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind8List {
            get {
                return this.SubLedgerDetailLedgerKind8ListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerDetailLedgerKind8ListField, value) != true)) {
                    this.SubLedgerDetailLedgerKind8ListField = value;
                    this.RaisePropertyChanged("SubLedgerDetailLedgerKind8List");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SubLedgerDetailLedgerKind> SubLedgerDetailLedgerKind9List {
            get {
                return this.SubLedgerDetailLedgerKind9ListField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerDetailLedgerKind9ListField, value) != true)) {
                    this.SubLedgerDetailLedgerKind9ListField = value;
                    this.RaisePropertyChanged("SubLedgerDetailLedgerKind9List");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> TimeTag {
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
    }
}
