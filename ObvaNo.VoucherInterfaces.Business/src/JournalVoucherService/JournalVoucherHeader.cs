/*
 * Data contract for a journal voucher header in the ObvaNo.Accounting.DataModel.Voucher contract
 * namespace. It holds identity and numbering, branch, fiscal period, dates, user IDs paired with
 * user names, kind, state and system codes paired with titles, totals, and the detail lists and
 * voucher log under the header. Each property setter writes its backing field and calls the
 * inherited RaisePropertyChanged only when the value differs: value types are compared by Equals,
 * strings and lists by reference. Nothing here computes, validates or cross-checks values, so
 * totals, titles and date strings stay as the caller or the incoming message set them. On the wire
 * these members follow EntityBase's members, in alphabetical order, since no DataMember sets an
 * Order.
 */
using ObvaNo.VoucherInterfaces.Business.JournalVoucherService;

namespace ObvaNo.VoucherInterfaces.Business.JournalVoucherService
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     JournalVoucherHeader
    /// </summary>
    [global::System.Serializable()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "JournalVoucherHeader", Namespace = "http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel.Voucher")]
    public class JournalVoucherHeader : EntityBase
    {
        /// <summary>
        /// Every backing field carries OptionalField, so a [Serializable]-style formatter reading a
        /// stream that lacks the field leaves it at its default instead of failing. For this
        /// Nullable&lt;DateTime&gt; the default is null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<global::System.DateTime> ApproveDateField;
        /// <summary>
        /// ApproverID is nullable while EditorID and WriterID are plain ints. An absent approver
        /// therefore reads as null, whereas an absent editor or writer reads as 0 and cannot be
        /// told apart from an ID of 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> ApproverIDField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string ApproverUserNameField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string AssetNoField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> AttachementNoField;
        /// <summary>
        /// BranchCode and BranchID are separate ints that both default to 0. Nothing ties either
        /// one to the other or to BranchTitle and BranchLatinTitle, so each must be set on its own.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private int BranchCodeField;
        [global::System.Runtime.Serialization.OptionalField()]
        private int BranchIDField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string BranchLatinTitleField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string BranchTitleField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string CheckSlaveNoField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string CommentField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> ConfirmerIDField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string ConfirmerUserNameField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> ConsolidationVoucherIDField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> DailyNoField;
        /// <summary>
        /// Both detail lists start as null: no constructor or initializer creates them, and a
        /// message that omits the member leaves them null. Code reading
        /// DetailJournalVoucherDetailList or JournalVoucherDetailList must check for null before
        /// enumerating.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Collections.Generic.List<global::ObvaNo.VoucherInterfaces.Business.JournalVoucherService.DetailJournalVoucherDetail> DetailJournalVoucherDetailListField;
        [global::System.Runtime.Serialization.OptionalField()]
        private int EditorIDField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string EditorUserNameField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<global::System.DateTime> EffectiveDateField;
        /// <summary>
        /// A byte holds 0 to 255, and nothing narrows that further, so a month value of 0 or 13 is
        /// stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private byte FiscalMonthField;
        /// <summary>
        /// A short holds -32768 to 32767, so a four-digit year fits. A caller holding an int year
        /// must cast it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private short FiscalYearField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> FixNoField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> GeneralVoucherIDField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> GeneralVoucherVoucherNoField;
        [global::System.Runtime.Serialization.OptionalField()]
        private bool HasAttachementValueField;
        /// <summary>
        /// Nullable, so null and 0 are different states. The default is null, not 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> IDField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> InspectorIDField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string InspectorUserNameField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Collections.Generic.List<global::ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherDetail> JournalVoucherDetailListField;
        [global::System.Runtime.Serialization.OptionalField()]
        private int JournalVoucherKindCodeField;
        [global::System.Runtime.Serialization.OptionalField()]
        private int JournalVoucherKindIDField;
        [global::System.Runtime.Serialization.OptionalField()]
        private bool JournalVoucherKindIsCrossTransferField;
        [global::System.Runtime.Serialization.OptionalField()]
        private bool JournalVoucherKindIsOperatingField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string JournalVoucherKindLatinTitleField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string JournalVoucherKindTitleField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string LogField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> PreviousStateKindField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> ReferenceIDField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Collections.Generic.List<int> ReferenceIDListField;
        /// <summary>
        /// Three states, null, true and false, each distinct for change detection.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<bool> ResetDailyNoField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string SlaveNoField;
        [global::System.Runtime.Serialization.OptionalField()]
        private int StateKindField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string StateKindLatinTitleField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string StateKindTitleField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> SupplyActivityIDField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> SupplyLetterOfCreditCodeField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> SupplyLetterOfCreditIDField;
        [global::System.Runtime.Serialization.OptionalField()]
        private int SystemKindField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string SystemKindLatinTitleField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string SystemKindTitleField;
        /// <summary>
        /// A nullable long that defaults to null. The header only stores it and never compares or
        /// advances it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<long> TimeTagField;
        /// <summary>
        /// Both decimal totals default to 0 and hold up to 28 or 29 significant digits.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private decimal TotalCurrencyPriceField;
        [global::System.Runtime.Serialization.OptionalField()]
        private decimal TotalPriceField;
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Nullable<int> TvpTrackingIdField;
        [global::System.Runtime.Serialization.OptionalField()]
        private bool UseBulkInsertField;
        /// <summary>
        /// Not nullable, unlike ApproveDate and EffectiveDate. A message without it leaves
        /// default(DateTime), which is DateTime.MinValue, rather than null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private System.DateTime VoucherDateField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string VoucherDateShamsiField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string VoucherDateStringField;
        /// <summary>
        /// A list of VoucherLog entries, separate from the Log string. The two are stored
        /// independently and neither is built from the other.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Collections.Generic.List<global::ObvaNo.VoucherInterfaces.Business.JournalVoucherService.VoucherLog> VoucherLogField;
        [global::System.Runtime.Serialization.OptionalField()]
        private int VoucherNoField;
        [global::System.Runtime.Serialization.OptionalField()]
        private int WriterIDField;
        [global::System.Runtime.Serialization.OptionalField()]
        private string WriterUserNameField;

        /// <summary>
        /// DataMember has no Name, so the element name on the wire is the property name. Renaming
        /// this or any property here changes the contract the service reads.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> ApproveDate
        {
            get
            {
                return this.ApproveDateField;
            }
            set
            {
                // Nullable<DateTime>.Equals is true for two nulls and compares ticks only when
                // both sides have values, ignoring Kind. Replacing a Utc value with a Local one of
                // equal ticks therefore neither stores the new Kind nor raises PropertyChanged.
                if ((this.ApproveDateField.Equals(value) != true))
                {
                    this.ApproveDateField = value;
                    this.RaisePropertyChanged("ApproveDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ApproverID
        {
            get
            {
                return this.ApproverIDField;
            }
            set
            {
                // Null over null compares equal and is skipped. 7 over null, or null over 7, is
                // stored and raises "ApproverID".
                if ((this.ApproverIDField.Equals(value) != true))
                {
                    this.ApproverIDField = value;
                    this.RaisePropertyChanged("ApproverID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApproverUserName
        {
            get
            {
                return this.ApproverUserNameField;
            }
            set
            {
                // Compared by reference, not by text. A newly built string with the same text is a
                // different object, so it is stored and raises PropertyChanged. Assigning the same
                // instance, or null over null, does nothing.
                if ((object.ReferenceEquals(this.ApproverUserNameField, value) != true))
                {
                    this.ApproverUserNameField = value;
                    this.RaisePropertyChanged("ApproverUserName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AssetNo
        {
            get
            {
                return this.AssetNoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AssetNoField, value) != true))
                {
                    this.AssetNoField = value;
                    this.RaisePropertyChanged("AssetNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AttachementNo
        {
            get
            {
                return this.AttachementNoField;
            }
            set
            {
                // Setting the attachment count here does not set HasAttachementValue, and setting
                // that flag does not change this count.
                if ((this.AttachementNoField.Equals(value) != true))
                {
                    this.AttachementNoField = value;
                    this.RaisePropertyChanged("AttachementNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BranchCode
        {
            get
            {
                return this.BranchCodeField;
            }
            set
            {
                // Equals on int means reassigning the current value, for example 3 over 3, is
                // skipped. Listeners get one notification per real change.
                if ((this.BranchCodeField.Equals(value) != true))
                {
                    this.BranchCodeField = value;
                    this.RaisePropertyChanged("BranchCode");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BranchID
        {
            get
            {
                return this.BranchIDField;
            }
            set
            {
                // BranchID is changed without touching BranchCode or the branch titles. A caller
                // switching branch sets all of them.
                if ((this.BranchIDField.Equals(value) != true))
                {
                    this.BranchIDField = value;
                    this.RaisePropertyChanged("BranchID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BranchLatinTitle
        {
            get
            {
                return this.BranchLatinTitleField;
            }
            set
            {
                // Titles are plain stored text, not looked up from BranchID or BranchCode. They
                // keep their old text if only the ID changes.
                if ((object.ReferenceEquals(this.BranchLatinTitleField, value) != true))
                {
                    this.BranchLatinTitleField = value;
                    this.RaisePropertyChanged("BranchLatinTitle");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BranchTitle
        {
            get
            {
                return this.BranchTitleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.BranchTitleField, value) != true))
                {
                    this.BranchTitleField = value;
                    this.RaisePropertyChanged("BranchTitle");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CheckSlaveNo
        {
            get
            {
                return this.CheckSlaveNoField;
            }
            set
            {
                // CheckSlaveNo and SlaveNo are two independent strings. This setter never reads or
                // updates SlaveNo.
                if ((object.ReferenceEquals(this.CheckSlaveNoField, value) != true))
                {
                    this.CheckSlaveNoField = value;
                    this.RaisePropertyChanged("CheckSlaveNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment
        {
            get
            {
                return this.CommentField;
            }
            set
            {
                // Stored exactly as given, with no trimming or length check. Null and the empty
                // string are different references, so switching between them raises
                // PropertyChanged.
                if ((object.ReferenceEquals(this.CommentField, value) != true))
                {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ConfirmerID
        {
            get
            {
                return this.ConfirmerIDField;
            }
            set
            {
                // Follows the same nullable rule as ApproverID. ConfirmerUserName is not filled
                // from it.
                if ((this.ConfirmerIDField.Equals(value) != true))
                {
                    this.ConfirmerIDField = value;
                    this.RaisePropertyChanged("ConfirmerID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfirmerUserName
        {
            get
            {
                return this.ConfirmerUserNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ConfirmerUserNameField, value) != true))
                {
                    this.ConfirmerUserNameField = value;
                    this.RaisePropertyChanged("ConfirmerUserName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ConsolidationVoucherID
        {
            get
            {
                return this.ConsolidationVoucherIDField;
            }
            set
            {
                // ConsolidationVoucherID stays null until set. No other property here reads it.
                if ((this.ConsolidationVoucherIDField.Equals(value) != true))
                {
                    this.ConsolidationVoucherIDField = value;
                    this.RaisePropertyChanged("ConsolidationVoucherID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> DailyNo
        {
            get
            {
                return this.DailyNoField;
            }
            set
            {
                // DailyNo is only stored. Setting ResetDailyNo does not clear or recompute it
                // here.
                if ((this.DailyNoField.Equals(value) != true))
                {
                    this.DailyNoField = value;
                    this.RaisePropertyChanged("DailyNo");
                }
            }
        }

        /// <summary>
        /// Compared by reference. A different list instance raises PropertyChanged even if its
        /// items match, and the same instance does nothing. Adding or removing items in the current
        /// list raises nothing, because List&lt;T&gt; has no change events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.Generic.List<global::ObvaNo.VoucherInterfaces.Business.JournalVoucherService.DetailJournalVoucherDetail> DetailJournalVoucherDetailList
        {
            get
            {
                return this.DetailJournalVoucherDetailListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DetailJournalVoucherDetailListField, value) != true))
                {
                    this.DetailJournalVoucherDetailListField = value;
                    this.RaisePropertyChanged("DetailJournalVoucherDetailList");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EditorID
        {
            get
            {
                return this.EditorIDField;
            }
            set
            {
                // A plain int with no null state, so "no editor" can only be written as some int
                // value such as 0.
                if ((this.EditorIDField.Equals(value) != true))
                {
                    this.EditorIDField = value;
                    this.RaisePropertyChanged("EditorID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EditorUserName
        {
            get
            {
                return this.EditorUserNameField;
            }
            set
            {
                // Not derived from EditorID. Each ID and user name pair is set separately and can
                // disagree.
                if ((object.ReferenceEquals(this.EditorUserNameField, value) != true))
                {
                    this.EditorUserNameField = value;
                    this.RaisePropertyChanged("EditorUserName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> EffectiveDate
        {
            get
            {
                return this.EffectiveDateField;
            }
            set
            {
                // EffectiveDate is independent of VoucherDate. Setting either leaves the other as
                // it was.
                if ((this.EffectiveDateField.Equals(value) != true))
                {
                    this.EffectiveDateField = value;
                    this.RaisePropertyChanged("EffectiveDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte FiscalMonth
        {
            get
            {
                return this.FiscalMonthField;
            }
            set
            {
                // The comparison is byte against byte, so a caller's unchecked cast has already
                // happened. For example, (byte)260 arrives as 4 and is stored as 4.
                if ((this.FiscalMonthField.Equals(value) != true))
                {
                    this.FiscalMonthField = value;
                    this.RaisePropertyChanged("FiscalMonth");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short FiscalYear
        {
            get
            {
                return this.FiscalYearField;
            }
            set
            {
                // Same Equals rule as the other value types. Reassigning the current year raises
                // no event.
                if ((this.FiscalYearField.Equals(value) != true))
                {
                    this.FiscalYearField = value;
                    this.RaisePropertyChanged("FiscalYear");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> FixNo
        {
            get
            {
                return this.FixNoField;
            }
            set
            {
                // FixNo is nullable and only stored. It is not related here to VoucherNo or
                // DailyNo.
                if ((this.FixNoField.Equals(value) != true))
                {
                    this.FixNoField = value;
                    this.RaisePropertyChanged("FixNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> GeneralVoucherID
        {
            get
            {
                return this.GeneralVoucherIDField;
            }
            set
            {
                // GeneralVoucherID and GeneralVoucherVoucherNo are stored independently. Setting
                // the ID does not look up or change the number.
                if ((this.GeneralVoucherIDField.Equals(value) != true))
                {
                    this.GeneralVoucherIDField = value;
                    this.RaisePropertyChanged("GeneralVoucherID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> GeneralVoucherVoucherNo
        {
            get
            {
                return this.GeneralVoucherVoucherNoField;
            }
            set
            {
                if ((this.GeneralVoucherVoucherNoField.Equals(value) != true))
                {
                    this.GeneralVoucherVoucherNoField = value;
                    this.RaisePropertyChanged("GeneralVoucherVoucherNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasAttachementValue
        {
            get
            {
                return this.HasAttachementValueField;
            }
            set
            {
                // A flag kept apart from AttachementNo. A count of 0 with this flag true is
                // accepted as is.
                if ((this.HasAttachementValueField.Equals(value) != true))
                {
                    this.HasAttachementValueField = value;
                    this.RaisePropertyChanged("HasAttachementValue");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                // Setting 0 over null stores 0 and raises "ID", because a Nullable without a value
                // never equals a value.
                if ((this.IDField.Equals(value) != true))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> InspectorID
        {
            get
            {
                return this.InspectorIDField;
            }
            set
            {
                if ((this.InspectorIDField.Equals(value) != true))
                {
                    this.InspectorIDField = value;
                    this.RaisePropertyChanged("InspectorID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InspectorUserName
        {
            get
            {
                return this.InspectorUserNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.InspectorUserNameField, value) != true))
                {
                    this.InspectorUserNameField = value;
                    this.RaisePropertyChanged("InspectorUserName");
                }
            }
        }

        /// <summary>
        /// A second, separate list from DetailJournalVoucherDetailList. Replacing one never changes
        /// the other, so the two can hold different items.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.Generic.List<global::ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherDetail> JournalVoucherDetailList
        {
            get
            {
                return this.JournalVoucherDetailListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.JournalVoucherDetailListField, value) != true))
                {
                    this.JournalVoucherDetailListField = value;
                    this.RaisePropertyChanged("JournalVoucherDetailList");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JournalVoucherKindCode
        {
            get
            {
                return this.JournalVoucherKindCodeField;
            }
            set
            {
                // JournalVoucherKindCode and JournalVoucherKindID are both plain ints defaulting
                // to 0, set independently of each other and of the kind titles.
                if ((this.JournalVoucherKindCodeField.Equals(value) != true))
                {
                    this.JournalVoucherKindCodeField = value;
                    this.RaisePropertyChanged("JournalVoucherKindCode");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JournalVoucherKindID
        {
            get
            {
                return this.JournalVoucherKindIDField;
            }
            set
            {
                if ((this.JournalVoucherKindIDField.Equals(value) != true))
                {
                    this.JournalVoucherKindIDField = value;
                    this.RaisePropertyChanged("JournalVoucherKindID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool JournalVoucherKindIsCrossTransfer
        {
            get
            {
                return this.JournalVoucherKindIsCrossTransferField;
            }
            set
            {
                // The IsCrossTransfer and IsOperating flags are stored as given. Changing
                // JournalVoucherKindID does not reset them.
                if ((this.JournalVoucherKindIsCrossTransferField.Equals(value) != true))
                {
                    this.JournalVoucherKindIsCrossTransferField = value;
                    this.RaisePropertyChanged("JournalVoucherKindIsCrossTransfer");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool JournalVoucherKindIsOperating
        {
            get
            {
                return this.JournalVoucherKindIsOperatingField;
            }
            set
            {
                if ((this.JournalVoucherKindIsOperatingField.Equals(value) != true))
                {
                    this.JournalVoucherKindIsOperatingField = value;
                    this.RaisePropertyChanged("JournalVoucherKindIsOperating");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JournalVoucherKindLatinTitle
        {
            get
            {
                return this.JournalVoucherKindLatinTitleField;
            }
            set
            {
                // Kind titles are plain text and are not filled from the kind code or ID.
                if ((object.ReferenceEquals(this.JournalVoucherKindLatinTitleField, value) != true))
                {
                    this.JournalVoucherKindLatinTitleField = value;
                    this.RaisePropertyChanged("JournalVoucherKindLatinTitle");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JournalVoucherKindTitle
        {
            get
            {
                return this.JournalVoucherKindTitleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.JournalVoucherKindTitleField, value) != true))
                {
                    this.JournalVoucherKindTitleField = value;
                    this.RaisePropertyChanged("JournalVoucherKindTitle");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Log
        {
            get
            {
                return this.LogField;
            }
            set
            {
                // Log is free text compared by reference. It is separate from the VoucherLog list.
                if ((object.ReferenceEquals(this.LogField, value) != true))
                {
                    this.LogField = value;
                    this.RaisePropertyChanged("Log");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PreviousStateKind
        {
            get
            {
                return this.PreviousStateKindField;
            }
            set
            {
                // PreviousStateKind is set only through this property. The StateKind setter does
                // not copy its old value here, so keeping the pair consistent is the caller's job.
                if ((this.PreviousStateKindField.Equals(value) != true))
                {
                    this.PreviousStateKindField = value;
                    this.RaisePropertyChanged("PreviousStateKind");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ReferenceID
        {
            get
            {
                return this.ReferenceIDField;
            }
            set
            {
                if ((this.ReferenceIDField.Equals(value) != true))
                {
                    this.ReferenceIDField = value;
                    this.RaisePropertyChanged("ReferenceID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.Generic.List<int> ReferenceIDList
        {
            get
            {
                return this.ReferenceIDListField;
            }
            set
            {
                // ReferenceIDList and ReferenceID are independent. Setting the list does not
                // change ReferenceID, and ReferenceID is not required to appear in the list.
                if ((object.ReferenceEquals(this.ReferenceIDListField, value) != true))
                {
                    this.ReferenceIDListField = value;
                    this.RaisePropertyChanged("ReferenceIDList");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> ResetDailyNo
        {
            get
            {
                return this.ResetDailyNoField;
            }
            set
            {
                // Null to false, or false to null, is a change and raises "ResetDailyNo". Null to
                // null is skipped.
                if ((this.ResetDailyNoField.Equals(value) != true))
                {
                    this.ResetDailyNoField = value;
                    this.RaisePropertyChanged("ResetDailyNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SlaveNo
        {
            get
            {
                return this.SlaveNoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SlaveNoField, value) != true))
                {
                    this.SlaveNoField = value;
                    this.RaisePropertyChanged("SlaveNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StateKind
        {
            get
            {
                return this.StateKindField;
            }
            set
            {
                // StateKind is a plain int defaulting to 0. Its titles are not updated by this
                // setter.
                if ((this.StateKindField.Equals(value) != true))
                {
                    this.StateKindField = value;
                    this.RaisePropertyChanged("StateKind");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StateKindLatinTitle
        {
            get
            {
                return this.StateKindLatinTitleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.StateKindLatinTitleField, value) != true))
                {
                    this.StateKindLatinTitleField = value;
                    this.RaisePropertyChanged("StateKindLatinTitle");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StateKindTitle
        {
            get
            {
                return this.StateKindTitleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.StateKindTitleField, value) != true))
                {
                    this.StateKindTitleField = value;
                    this.RaisePropertyChanged("StateKindTitle");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SupplyActivityID
        {
            get
            {
                return this.SupplyActivityIDField;
            }
            set
            {
                // The Supply IDs and code are nullable ints, each stored and compared on its own.
                if ((this.SupplyActivityIDField.Equals(value) != true))
                {
                    this.SupplyActivityIDField = value;
                    this.RaisePropertyChanged("SupplyActivityID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SupplyLetterOfCreditCode
        {
            get
            {
                return this.SupplyLetterOfCreditCodeField;
            }
            set
            {
                if ((this.SupplyLetterOfCreditCodeField.Equals(value) != true))
                {
                    this.SupplyLetterOfCreditCodeField = value;
                    this.RaisePropertyChanged("SupplyLetterOfCreditCode");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SupplyLetterOfCreditID
        {
            get
            {
                return this.SupplyLetterOfCreditIDField;
            }
            set
            {
                if ((this.SupplyLetterOfCreditIDField.Equals(value) != true))
                {
                    this.SupplyLetterOfCreditIDField = value;
                    this.RaisePropertyChanged("SupplyLetterOfCreditID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SystemKind
        {
            get
            {
                return this.SystemKindField;
            }
            set
            {
                // SystemKind follows the same pattern as StateKind: an int code stored apart from
                // its two titles.
                if ((this.SystemKindField.Equals(value) != true))
                {
                    this.SystemKindField = value;
                    this.RaisePropertyChanged("SystemKind");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SystemKindLatinTitle
        {
            get
            {
                return this.SystemKindLatinTitleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SystemKindLatinTitleField, value) != true))
                {
                    this.SystemKindLatinTitleField = value;
                    this.RaisePropertyChanged("SystemKindLatinTitle");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SystemKindTitle
        {
            get
            {
                return this.SystemKindTitleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SystemKindTitleField, value) != true))
                {
                    this.SystemKindTitleField = value;
                    this.RaisePropertyChanged("SystemKindTitle");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> TimeTag
        {
            get
            {
                return this.TimeTagField;
            }
            set
            {
                // Null over null is skipped. Any change between null and a value, or between two
                // values, raises "TimeTag".
                if ((this.TimeTagField.Equals(value) != true))
                {
                    this.TimeTagField = value;
                    this.RaisePropertyChanged("TimeTag");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalCurrencyPrice
        {
            get
            {
                return this.TotalCurrencyPriceField;
            }
            set
            {
                // decimal.Equals compares numeric value, not scale. Setting 5.00 over a stored 5.0
                // compares equal, so the field keeps 5.0 and no event is raised.
                if ((this.TotalCurrencyPriceField.Equals(value) != true))
                {
                    this.TotalCurrencyPriceField = value;
                    this.RaisePropertyChanged("TotalCurrencyPrice");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalPrice
        {
            get
            {
                return this.TotalPriceField;
            }
            set
            {
                // TotalPrice is stored as given, not summed from either detail list. It can
                // disagree with the details.
                if ((this.TotalPriceField.Equals(value) != true))
                {
                    this.TotalPriceField = value;
                    this.RaisePropertyChanged("TotalPrice");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TvpTrackingId
        {
            get
            {
                return this.TvpTrackingIdField;
            }
            set
            {
                // TvpTrackingId is nullable and only stored. Nothing here reads it.
                if ((this.TvpTrackingIdField.Equals(value) != true))
                {
                    this.TvpTrackingIdField = value;
                    this.RaisePropertyChanged("TvpTrackingId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseBulkInsert
        {
            get
            {
                return this.UseBulkInsertField;
            }
            set
            {
                // A plain flag defaulting to false. This class only carries it and does not act on
                // it.
                if ((this.UseBulkInsertField.Equals(value) != true))
                {
                    this.UseBulkInsertField = value;
                    this.RaisePropertyChanged("UseBulkInsert");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime VoucherDate
        {
            get
            {
                return this.VoucherDateField;
            }
            set
            {
                // DateTime.Equals compares ticks and ignores Kind. A value that differs only in
                // Kind is not stored, and no event is raised.
                if ((this.VoucherDateField.Equals(value) != true))
                {
                    this.VoucherDateField = value;
                    this.RaisePropertyChanged("VoucherDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VoucherDateShamsi
        {
            get
            {
                return this.VoucherDateShamsiField;
            }
            set
            {
                // Stored as text, not computed from VoucherDate. Changing VoucherDate leaves this
                // and VoucherDateString unchanged.
                if ((object.ReferenceEquals(this.VoucherDateShamsiField, value) != true))
                {
                    this.VoucherDateShamsiField = value;
                    this.RaisePropertyChanged("VoucherDateShamsi");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VoucherDateString
        {
            get
            {
                return this.VoucherDateStringField;
            }
            set
            {
                // Compared by reference like the other strings. It is independent of VoucherDate
                // and VoucherDateShamsi.
                if ((object.ReferenceEquals(this.VoucherDateStringField, value) != true))
                {
                    this.VoucherDateStringField = value;
                    this.RaisePropertyChanged("VoucherDateString");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.Generic.List<global::ObvaNo.VoucherInterfaces.Business.JournalVoucherService.VoucherLog> VoucherLog
        {
            get
            {
                return this.VoucherLogField;
            }
            set
            {
                // Same reference rule as the other lists. Items added to the current VoucherLog
                // list raise no PropertyChanged.
                if ((object.ReferenceEquals(this.VoucherLogField, value) != true))
                {
                    this.VoucherLogField = value;
                    this.RaisePropertyChanged("VoucherLog");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int VoucherNo
        {
            get
            {
                return this.VoucherNoField;
            }
            set
            {
                // VoucherNo is a plain int, so an unnumbered header reads as 0. DailyNo and FixNo
                // are nullable.
                if ((this.VoucherNoField.Equals(value) != true))
                {
                    this.VoucherNoField = value;
                    this.RaisePropertyChanged("VoucherNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WriterID
        {
            get
            {
                return this.WriterIDField;
            }
            set
            {
                // WriterID has the same int-versus-nullable difference as EditorID compared with
                // ApproverID.
                if ((this.WriterIDField.Equals(value) != true))
                {
                    this.WriterIDField = value;
                    this.RaisePropertyChanged("WriterID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WriterUserName
        {
            get
            {
                return this.WriterUserNameField;
            }
            set
            {
                // Like the other user names, this string is stored by reference comparison and is
                // never derived from WriterID.
                if ((object.ReferenceEquals(this.WriterUserNameField, value) != true))
                {
                    this.WriterUserNameField = value;
                    this.RaisePropertyChanged("WriterUserName");
                }
            }
        }
    }
}
