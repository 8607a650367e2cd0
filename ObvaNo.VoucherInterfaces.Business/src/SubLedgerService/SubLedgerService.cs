/*
 * Data contracts exchanged with the sub-ledger service, plus one fault type. EntityBase holds the
 * members every entity shares (EntityState, HasErrors, RowError and extension data) and raises
 * PropertyChanged. ChartOfAccountImport, SubLedgerCurrency, SubLedgerDetailLedgerKind and
 * SubLedgerCreditSubLedger extend it with their own fields. Each property setter stores the value
 * and raises PropertyChanged only when it differs: value types are compared with Equals, while
 * strings, lists and arrays are compared by reference. DataContractSerializer reads and writes
 * these properties, so wire names are the property names, and contract names and namespaces must
 * match the service exactly.
 */
namespace ObvaNo.VoucherInterfaces.Business.SubLedgerService {
    using System.Data;
    using System;
    
    
    /// <summary>
    /// KnownType names each derived type that may arrive where EntityBase is declared;
    /// DataContractSerializer rejects a derived type that is not listed. Serializable additionally
    /// makes the private fields usable by field-based serialization, which is what the
    /// OptionalField and NonSerialized markers below govern.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EntityBase", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Data")]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(ObvaNo.VoucherInterfaces.Business.SubLedgerService.ChartOfAccountImport))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerCurrency))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerCreditSubLedger))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger))]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EntityBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps field-based serialization from writing this field; it is meant only
        /// for DataContractSerializer, which reaches it through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets field-based deserialization accept a stream that lacks this field,
        /// leaving it at its default. The same holds for every OptionalField in this file.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ObvaNo.VoucherInterfaces.Business.SubLedgerService.EntityState EntityStateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasErrorsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowErrorField;
        
        /// <summary>
        /// DataContractSerializer stores here any incoming members this contract does not declare,
        /// and writes them back out when the object is sent again, so they survive a round trip.
        /// Browsable(false) hides the property from property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The setter compares with Equals, so assigning the state the entity already has raises no
        /// event. Only a real change notifies listeners.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObvaNo.VoucherInterfaces.Business.SubLedgerService.EntityState EntityState {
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
        
        /// <summary>
        /// For example, setting true when the value is already true raises nothing, while false to
        /// true raises PropertyChanged with the name "HasErrors".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Compared by reference, not by text. A different string instance with the same text still
        /// raises PropertyChanged, while the same instance, or null over null, does not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Raised by the setters only after the field is updated, so handlers reading the property
        /// see the new value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The delegate is copied to a local first, so a handler removed on another thread between
        /// the null check and the call cannot cause a NullReferenceException. With no subscribers,
        /// nothing happens.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// One chart-of-account row as passed through ValidateImport. Its contract namespace differs
    /// from the other entity types, and changing either Name or Namespace stops it from matching
    /// the service's type.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ChartOfAccountImport", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel.Standard")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ChartOfAccountImport : ObvaNo.VoucherInterfaces.Business.SubLedgerService.EntityBase {
        
        /// <summary>
        /// Plain int with no range enforced here; omitted from a message it stays 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BalanceKindField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodeField;
        
        /// <summary>
        /// Null until a caller or a reply sets it, so code that reads the errors must handle a null
        /// list as well as an empty one.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<string> ErrorLogField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KindField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LatinTitleField;
        
        /// <summary>
        /// Defaults to 0, so a value omitted from the message cannot be told apart from an explicit
        /// 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RowNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BalanceKind {
            get {
                return this.BalanceKindField;
            }
            set {
                if ((this.BalanceKindField.Equals(value) != true)) {
                    this.BalanceKindField = value;
                    this.RaisePropertyChanged("BalanceKind");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Only replacing the list raises PropertyChanged; adding to or clearing the existing list
        /// raises nothing, because the comparison is by reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> ErrorLog {
            get {
                return this.ErrorLogField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorLogField, value) != true)) {
                    this.ErrorLogField = value;
                    this.RaisePropertyChanged("ErrorLog");
                }
            }
        }
        
        /// <summary>
        /// Compared by value like BalanceKind and Code: assigning the same number again raises no
        /// event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Kind {
            get {
                return this.KindField;
            }
            set {
                if ((this.KindField.Equals(value) != true)) {
                    this.KindField = value;
                    this.RaisePropertyChanged("Kind");
                }
            }
        }
        
        /// <summary>
        /// Like Title, compared by reference, so an equal but separate string instance still counts
        /// as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RowNumber {
            get {
                return this.RowNumberField;
            }
            set {
                if ((this.RowNumberField.Equals(value) != true)) {
                    this.RowNumberField = value;
                    this.RaisePropertyChanged("RowNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    /// <summary>
    /// Links a sub-ledger to one currency. The two namespace literals are concatenated into a
    /// single constant, so the effective namespace is the joined string, and any edit must keep the
    /// whole joined text matching the service's.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SubLedgerCurrency", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel.ChartOfAccoun" +
        "t")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SubLedgerCurrency : ObvaNo.VoucherInterfaces.Business.SubLedgerService.EntityBase {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CurrencyCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CurrencyIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyLatinTitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyTitleField;
        
        /// <summary>
        /// A byte, so the range is 0 to 255. An unchecked cast from a larger int wraps: 300 becomes
        /// 300 − 256 = 44.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte DecimalCountField;
        
        /// <summary>
        /// Nullable so that an item can be sent without an ID. Nullable.Equals treats null and null
        /// as equal, so null to 5 raises PropertyChanged, while 5 to 5 and null to null do not.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;
        
        /// <summary>
        /// Compared by value; the shown code does not check that only one currency per sub-ledger
        /// has it set.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDefaultField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubLedgerIDField;
        
        /// <summary>
        /// Nullable&lt;long&gt;, compared by value, unlike the byte-array TimeTag in
        /// SubLedgerCreditSubLedger: setting the same number again raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TimeTagField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CurrencyCode {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CurrencyID {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DecimalCount {
            get {
                return this.DecimalCountField;
            }
            set {
                if ((this.DecimalCountField.Equals(value) != true)) {
                    this.DecimalCountField = value;
                    this.RaisePropertyChanged("DecimalCount");
                }
            }
        }
        
        /// <summary>
        /// Setting null over a value raises PropertyChanged, because Nullable.Equals compares
        /// HasValue before the value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDefault {
            get {
                return this.IsDefaultField;
            }
            set {
                if ((this.IsDefaultField.Equals(value) != true)) {
                    this.IsDefaultField = value;
                    this.RaisePropertyChanged("IsDefault");
                }
            }
        }
        
        /// <summary>
        /// Plain int, so an unset link reads as 0 rather than null, unlike ID.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    }
    
    /// <summary>
    /// Joins a sub-ledger to a detail ledger kind and carries code, ID and both titles for each
    /// side, plus a detail level kind. UpdateWithItem sends fifteen lists of this type.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SubLedgerDetailLedgerKind", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel.ChartOfAccoun" +
        "t")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SubLedgerDetailLedgerKind : ObvaNo.VoucherInterfaces.Business.SubLedgerService.EntityBase {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DetailLedgerKindCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DetailLedgerKindIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedgerKindLatinTitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedgerKindTitleField;
        
        /// <summary>
        /// DetailLevelKind and the three DeteilLevelKind members are separate data members with
        /// differently spelled names. Because property names are wire names, each must stay exactly
        /// as spelled to keep matching the service.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DetailLevelKindField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DeteilLevelKindCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeteilLevelKindLatinTitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeteilLevelKindTitleField;
        
        /// <summary>
        /// Nullable, as in SubLedgerCurrency, so an item can be sent without an ID.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubLedgerCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubLedgerIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubLedgerLatinTitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubLedgerTitleField;
        
        /// <summary>
        /// Same Nullable&lt;long&gt; type and value comparison as SubLedgerCurrency.TimeTag.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TimeTagField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Same comparison as the code fields, but it is its own member: setting DetailLevelKind
        /// leaves DeteilLevelKindCode unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DetailLevelKind {
            get {
                return this.DetailLevelKindField;
            }
            set {
                if ((this.DetailLevelKindField.Equals(value) != true)) {
                    this.DetailLevelKindField = value;
                    this.RaisePropertyChanged("DetailLevelKind");
                }
            }
        }
        
        /// <summary>
        /// Renaming this property to change its spelling would change its wire name, and the
        /// service's value would then no longer reach it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DeteilLevelKindCode {
            get {
                return this.DeteilLevelKindCodeField;
            }
            set {
                if ((this.DeteilLevelKindCodeField.Equals(value) != true)) {
                    this.DeteilLevelKindCodeField = value;
                    this.RaisePropertyChanged("DeteilLevelKindCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeteilLevelKindLatinTitle {
            get {
                return this.DeteilLevelKindLatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DeteilLevelKindLatinTitleField, value) != true)) {
                    this.DeteilLevelKindLatinTitleField = value;
                    this.RaisePropertyChanged("DeteilLevelKindLatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeteilLevelKindTitle {
            get {
                return this.DeteilLevelKindTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DeteilLevelKindTitleField, value) != true)) {
                    this.DeteilLevelKindTitleField = value;
                    this.RaisePropertyChanged("DeteilLevelKindTitle");
                }
            }
        }
        
        /// <summary>
        /// Nullable comparison: null to a value, or a value to null, raises PropertyChanged; equal
        /// values, or null to null, do not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Redundant with the parent entity inside a single UpdateWithItem call, but it is carried
        /// on each item and is not filled in by this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// A plain number compared by value, unlike the byte-array TimeTag on
        /// SubLedgerCreditSubLedger.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    }
    
    /// <summary>
    /// Pairs a sub-ledger with a credit sub-ledger and carries code, ID and titles for both. It is
    /// returned by GetCreditSubLedgerList and sent through UpdateWithItem.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SubLedgerCreditSubLedger", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel.ChartOfAccoun" +
        "t")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SubLedgerCreditSubLedger : ObvaNo.VoucherInterfaces.Business.SubLedgerService.EntityBase {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CreditSubLedgerCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CreditSubLedgerIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreditSubLedgerLatinTitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreditSubLedgerTitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubLedgerCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubLedgerIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubLedgerLatinTitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubLedgerTitleField;
        
        /// <summary>
        /// The only TimeTag in this file held as a byte array; the other entity types use
        /// Nullable&lt;long&gt;. Code that copies a tag between types cannot assign one to the
        /// other directly.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] TimeTagField;
        
        /// <summary>
        /// Compared by value like the other code and ID ints.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CreditSubLedgerCode {
            get {
                return this.CreditSubLedgerCodeField;
            }
            set {
                if ((this.CreditSubLedgerCodeField.Equals(value) != true)) {
                    this.CreditSubLedgerCodeField = value;
                    this.RaisePropertyChanged("CreditSubLedgerCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CreditSubLedgerID {
            get {
                return this.CreditSubLedgerIDField;
            }
            set {
                if ((this.CreditSubLedgerIDField.Equals(value) != true)) {
                    this.CreditSubLedgerIDField = value;
                    this.RaisePropertyChanged("CreditSubLedgerID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreditSubLedgerLatinTitle {
            get {
                return this.CreditSubLedgerLatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.CreditSubLedgerLatinTitleField, value) != true)) {
                    this.CreditSubLedgerLatinTitleField = value;
                    this.RaisePropertyChanged("CreditSubLedgerLatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreditSubLedgerTitle {
            get {
                return this.CreditSubLedgerTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.CreditSubLedgerTitleField, value) != true)) {
                    this.CreditSubLedgerTitleField = value;
                    this.RaisePropertyChanged("CreditSubLedgerTitle");
                }
            }
        }
        
        /// <summary>
        /// Nullable comparison as in the other entity types: only a change in HasValue or in the
        /// number raises PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Compared by reference, like every string property here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// The setter compares array references, so a new array with identical bytes raises
        /// PropertyChanged, while changing bytes inside the current array raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    /// <summary>
    /// Fault contract in the framework's WcfUtil namespace rather than an entity namespace. It adds
    /// extension data and change notification on top of ObvaNo.Framework.WcfUtil.ServiceFault and
    /// declares no data members of its own.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SqlTimeoutFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SqlTimeoutFault : ObvaNo.Framework.WcfUtil.ServiceFault, System.Runtime.Serialization.IExtensibleDataObject, 
        System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Holds members of an incoming fault that this contract does not declare, so they are not
        /// lost when the fault is deserialized.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Separate from EntityBase's event, since this type derives from ServiceFault rather than
        /// EntityBase.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same pattern as EntityBase.RaisePropertyChanged: the local copy of the delegate guards
        /// against a handler being removed between the check and the call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
