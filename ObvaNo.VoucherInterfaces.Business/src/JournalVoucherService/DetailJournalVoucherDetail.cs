/*
 * Holds one journal voucher detail row as a data contract: each private backing field is exposed
 * through a public property, and the serializer reads and writes the row through those properties.
 * Every setter compares the incoming value with the stored one. Only when they differ does it
 * store the value and call RaisePropertyChanged, inherited from EntityBase, with the property's
 * name. Strings and the byte array are compared by reference, and every other member by value
 * through Equals. No property reads or updates any other property, so codes, IDs, titles, amounts
 * and tracking values stay consistent only when callers set them together.
 */
namespace ObvaNo.VoucherInterfaces.Business.JournalVoucherService {
    /// <summary>
    /// Marks the type as produced by a tool. Analyzers and coverage tools that honour this
    /// attribute skip the type, so rules they enforce on hand-written code are not applied to these
    /// members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "DetailJournalVoucherDetail", Namespace = "http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel.Voucher")]
    public class DetailJournalVoucherDetail : EntityBase {
        /// <summary>
        /// OptionalField tells field-based formatters that a stream lacking this field is still
        /// valid, and the field then keeps its default, here null. Every field in the class carries
        /// the same marker, so a stream missing any of them still deserializes.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AggrigateCommentField;

        /// <summary>
        /// Starts at 0m. Nothing in the class computes it from Debit, Credit or Price, so it holds
        /// only what a caller or the serializer last assigned.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountField;

        /// <summary>
        /// A plain int, so an unset branch reads as 0. DestinationBranchIDField, declared as int?,
        /// can instead tell "no value" apart from 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BranchIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;

        /// <summary>
        /// Holds its own value only. Nothing here clears it when Debit is set, or the other way
        /// round.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CreditField;

        /// <summary>
        /// Nullable, so a row with no currency code reads as null. The currency amount fields are
        /// plain decimals and read 0m in that case, so they alone cannot tell an absent currency
        /// from a present one with zero amounts.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CurrencyCodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CurrencyCreditField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CurrencyDebitField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CurrencyIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyLatinTitleField;

        /// <summary>
        /// Defaults to 0m. No code in the class divides by it or multiplies with it, so a zero
        /// price raises no error here.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CurrencyPriceField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DebitField;

        /// <summary>
        /// A DateTime? that stays null until something assigns it. A payload without this element
        /// leaves it null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DeclarationDateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeclarationNoField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DestinationBranchCodeField;

        /// <summary>
        /// Unlike BranchIDField this is nullable, so 0 and null remain two distinct stored states.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DestinationBranchIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DestinationBranchTitleField;

        /// <summary>
        /// Detail ledger codes are stored as long? while the matching ID fields are int?. A code of
        /// 3,000,000,000 therefore fits here, although it exceeds int.MaxValue (2,147,483,647) and
        /// would not fit GeneralLedgerCodeField or SubLedgerCodeField.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger10CodeField;

        /// <summary>
        /// Each numbered slot has a Code, an ID, a LatinTitle and a Title field. The slot number in
        /// the names is the only thing that groups them; no code ties them together.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger10IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger10LatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger10TitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger11CodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger11IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger11LatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger11TitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger12CodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger12IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger12LatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger12TitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger13CodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger13IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger13LatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger13TitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger14CodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger14IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger14LatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger14TitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger15CodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger15IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger15LatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger15TitleField;

        /// <summary>
        /// Fields for slots 1 to 9 follow those for slots 10 to 15 because names are ordered
        /// character by character: "DetailLedger10..." precedes "DetailLedger1C..." since '0' sorts
        /// before 'C'.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger1CodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger1IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger1LatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger1TitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger2CodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger2IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger2LatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger2TitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger3CodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger3IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger3LatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger3TitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger4CodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger4IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger4LatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger4TitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger5CodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger5IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger5LatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger5TitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger6CodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger6IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger6LatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger6TitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger7CodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger7IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger7LatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger7TitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger8CodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger8IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger8LatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger8TitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DetailLedger9CodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedger9IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger9LatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailLedger9TitleField;

        /// <summary>
        /// The fifteen kind IDs form a separate run of nullable ints after all DetailLedgerN
        /// fields. DetailLedgerKind10IDField is related to DetailLedger10IDField only by the number
        /// in its name.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind10IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind11IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind12IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind13IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind14IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind15IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind1IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind2IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind3IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind4IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind5IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind6IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind7IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind8IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DetailLedgerKind9IDField;

        /// <summary>
        /// A short holds -32,768 to 32,767. No setter checks the value against a narrower range.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private short FiscalYearField;

        /// <summary>
        /// A bool that starts false. No other member reads it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FixArticleField;

        /// <summary>
        /// A plain int, so it cannot hold codes above 2,147,483,647, unlike the long? detail ledger
        /// codes.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GeneralLedgerCodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GeneralLedgerIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeneralLedgerLatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeneralLedgerTitleField;

        /// <summary>
        /// A plain int with no nullable counterpart. An unset value reads as 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GroupLedgerIDField;

        /// <summary>
        /// Stored independently of TrackDateField. A true flag with a null date, or a false flag
        /// with a date set, are both possible states.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasTrackDateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasTrackNoField;

        /// <summary>
        /// Nullable, so a row without an identifier reads as null rather than 0.
        /// JournalVoucherHeaderIDField is a plain int and reads 0 when unset.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JournalVoucherHeaderIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LatinCommentField;

        /// <summary>
        /// Kept apart from CreditField and DebitField. No setter copies between the original and
        /// current amounts, so they change only when each one is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OriginalCreditField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OriginalDebitField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PriceField;

        /// <summary>
        /// A stored flag only. No setter in the class consults it, so a true value does not stop
        /// any other property from changing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReadOnlyField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReferenceVoucherKindCodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReferenceVoucherKindIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceVoucherKindLatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceVoucherKindTitleField;

        /// <summary>
        /// A plain int. Nothing in the class compares it with other rows, so duplicate or
        /// non-consecutive numbers are stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RowNoField;

        /// <summary>
        /// A byte holds 0 to 255, and the value before any assignment is 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte StatusIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubLedgerCodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubLedgerIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubLedgerLatinTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubLedgerTitleField;

        /// <summary>
        /// Holds the array reference exactly as assigned. The class neither copies nor inspects it,
        /// so the getter and the serializer see the same array the caller passed in.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] TimeTagField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TrackDateField;

        /// <summary>
        /// Held separately from TrackDateField and TrackDateStringField. None of the three is
        /// derived from the others here, so they can disagree if set independently.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrackDateShamsiField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrackDateStringField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TrackKindCodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TrackKindIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrackKindTitleField;

        /// <summary>
        /// A byte? accepts null or any value from 0 to 255. No setter restricts it to a month
        /// range, so 13 is stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> TrackMonthField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrackNoField;

        /// <summary>
        /// A nullable short, independent of TrackDateField. Setting a date does not fill in the
        /// year, and setting the year does not change the date.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> TrackYearField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TreasuryMapIDField;

        /// <summary>
        /// The last field in name order, because "Tv" sorts after "Tr". This keeps the fields in
        /// the same order as the wire members.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TvpTrackingIdField;

		#region 序列化属性

		/// <summary>
		/// DataMember with no arguments uses the property name as the element name, leaves
		/// IsRequired false and EmitDefaultValue true. A null string is therefore still written, as
		/// a nil element, and a missing element on read leaves the field null.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AggrigateComment {
            // Returns the field as stored. Null comes back as null, with no substitution of an
            // empty string.
            get {
                return this.AggrigateCommentField;
            }
            set {
                // ReferenceEquals compares string identity, not text. With the field holding
                // "abc", assigning a separately built string with the same characters fails the
                // test, so the value is re-stored and the notification raised. Assigning null to a
                // field that is already null does neither.
                if ((object.ReferenceEquals(this.AggrigateCommentField, value) != true)) {
					// Storing happens before the notification, so anything reacting to it through
					// the getter already reads the new value.
					this.AggrigateCommentField = value;
					// The name passed here is a literal, not derived from the property. It must be
					// kept equal to the property name by hand, since nothing checks it at compile
					// time.
					this.RaisePropertyChanged("AggrigateComment");
                }
            }
        }
        
        /// <summary>
        /// Written even when 0m, because EmitDefaultValue stays true. On read, a missing element
        /// leaves the field at 0m because IsRequired is false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount {
            get {
                return this.AmountField;
            }
            // DataContractSerializer fills property members through their setters. A payload with
            // Amount 12.5 therefore passes this test against the default 0m and raises a
            // notification, while a payload with Amount 0 raises none.
            set {
                // decimal.Equals compares numeric value and ignores scale. With the field at 1.0m,
                // assigning 1.00m counts as equal, so the field keeps 1.0m and no notification is
                // raised; code that formats the stored value shows the earlier scale.
                if ((this.AmountField.Equals(value) != true)) {
					this.AmountField = value;
					this.RaisePropertyChanged("Amount");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BranchID {
            get {
                return this.BranchIDField;
            }
            set {
                // int.Equals compares values directly. Reassigning the current branch number is a
                // no-op, and only a different number raises "BranchID".
                if ((this.BranchIDField.Equals(value) != true)) {
					this.BranchIDField = value;
					this.RaisePropertyChanged("BranchID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                // Empty string and null are different references. Moving from null to "" or back
                // raises a notification even though the two may display the same way.
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
					this.CommentField = value;
					this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Credit {
            get {
                return this.CreditField;
            }
            set {
                // Same scale-blind comparison as Amount. Debit is not touched when Credit changes,
                // so a row can carry non-zero values on both sides if a caller assigns both.
                if ((this.CreditField.Equals(value) != true)) {
					this.CreditField = value;
					this.RaisePropertyChanged("Credit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CurrencyCode {
            get {
                return this.CurrencyCodeField;
            }
            set {
                // Nullable<int>.Equals(object) boxes the argument. Null against null counts as
                // equal and raises nothing, while null against 5, or 5 against null, counts as
                // different, so clearing a set code raises the notification.
                if ((this.CurrencyCodeField.Equals(value) != true)) {
					this.CurrencyCodeField = value;
					this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CurrencyCredit {
            get {
                return this.CurrencyCreditField;
            }
            set {
                // Stores the value only. With CurrencyPrice 2 and CurrencyCredit 50, Credit stays
                // whatever was last assigned to it, not 100, because no setter converts between
                // currency and base amounts.
                if ((this.CurrencyCreditField.Equals(value) != true)) {
					this.CurrencyCreditField = value;
					this.RaisePropertyChanged("CurrencyCredit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CurrencyDebit {
            get {
                return this.CurrencyDebitField;
            }
            set {
                // Independent of Debit and CurrencyPrice. Like CurrencyCredit, it changes only
                // when assigned directly.
                if ((this.CurrencyDebitField.Equals(value) != true)) {
					this.CurrencyDebitField = value;
					this.RaisePropertyChanged("CurrencyDebit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CurrencyID {
            get {
                return this.CurrencyIDField;
            }
            set {
                // Independent of CurrencyCode and the currency titles. Changing the ID leaves the
                // stored code and titles as they were.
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
                // Kept separately from CurrencyTitle. Neither falls back to the other when null.
                if ((object.ReferenceEquals(this.CurrencyLatinTitleField, value) != true)) {
					this.CurrencyLatinTitleField = value;
					this.RaisePropertyChanged("CurrencyLatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CurrencyPrice {
            get {
                return this.CurrencyPriceField;
            }
            set {
                // A zero price compares equal to the default 0m. Assigning 0 to a fresh instance
                // therefore raises no notification, while assigning 0 after any other value does.
                if ((this.CurrencyPriceField.Equals(value) != true)) {
					this.CurrencyPriceField = value;
					this.RaisePropertyChanged("CurrencyPrice");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyTitle {
            get {
                return this.CurrencyTitleField;
            }
            set {
                // Compared by reference like every string setter. Assigning the same instance
                // again raises nothing.
                if ((object.ReferenceEquals(this.CurrencyTitleField, value) != true)) {
					this.CurrencyTitleField = value;
					this.RaisePropertyChanged("CurrencyTitle");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Debit {
            get {
                return this.DebitField;
            }
            set {
                // No rule here keeps Debit and Credit exclusive. Each setter only compares and
                // stores its own field.
                if ((this.DebitField.Equals(value) != true)) {
					this.DebitField = value;
					this.RaisePropertyChanged("Debit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DeclarationDate {
            get {
                return this.DeclarationDateField;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind. Replacing a Local value
                // with a Utc value of the same ticks counts as no change, so the field keeps its
                // old Kind and no notification is raised.
                if ((this.DeclarationDateField.Equals(value) != true)) {
					this.DeclarationDateField = value;
					this.RaisePropertyChanged("DeclarationDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeclarationNo {
            get {
                return this.DeclarationNoField;
            }
            set {
                // Nullable, unrelated to DeclarationDate in code. Either can be set while the
                // other stays null.
                if ((this.DeclarationNoField.Equals(value) != true)) {
					this.DeclarationNoField = value;
					this.RaisePropertyChanged("DeclarationNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DestinationBranchCode {
            get {
                return this.DestinationBranchCodeField;
            }
            set {
                // Stored apart from DestinationBranchID and DestinationBranchTitle. Setting one
                // leaves the other two unchanged.
                if ((this.DestinationBranchCodeField.Equals(value) != true)) {
					this.DestinationBranchCodeField = value;
					this.RaisePropertyChanged("DestinationBranchCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DestinationBranchID {
            get {
                return this.DestinationBranchIDField;
            }
            set {
                // Assigning 0 while the field is null counts as a change, because a boxed 0 is not
                // null. Assigning null afterwards counts as a change again, so each step raises
                // "DestinationBranchID".
                if ((this.DestinationBranchIDField.Equals(value) != true)) {
					this.DestinationBranchIDField = value;
					this.RaisePropertyChanged("DestinationBranchID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinationBranchTitle {
            get {
                return this.DestinationBranchTitleField;
            }
            set {
                // Not filled in from DestinationBranchID. It stays null unless assigned.
                if ((object.ReferenceEquals(this.DestinationBranchTitleField, value) != true)) {
					this.DestinationBranchTitleField = value;
					this.RaisePropertyChanged("DestinationBranchTitle");
                }
            }
        }

        /// <summary>
        /// Members without an Order are written in ordinal name order, so DetailLedger10Code
        /// precedes DetailLedger1Code: at the first differing character, '0' (48) sorts before 'C'
        /// (67). On the wire the slots therefore appear as 10 to 15, then 1 to 9.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger10Code {
            get {
                return this.DetailLedger10CodeField;
            }
            set {
                // The boxed incoming long? is compared as a long. Equal numbers match, and a null
                // incoming value matches only a null field.
                if ((this.DetailLedger10CodeField.Equals(value) != true)) {
					this.DetailLedger10CodeField = value;
					this.RaisePropertyChanged("DetailLedger10Code");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger10ID {
            get {
                return this.DetailLedger10IDField;
            }
            set {
                // Changing this ID leaves DetailLedger10Code and both titles as they were. A
                // caller that swaps the ID without the other three sends a row whose slot values
                // disagree.
                if ((this.DetailLedger10IDField.Equals(value) != true)) {
					this.DetailLedger10IDField = value;
					this.RaisePropertyChanged("DetailLedger10ID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger10LatinTitle {
            get {
                return this.DetailLedger10LatinTitleField;
            }
            set {
                // Compared by reference. Assigning the same text held in a different string
                // instance still raises "DetailLedger10LatinTitle".
                if ((object.ReferenceEquals(this.DetailLedger10LatinTitleField, value) != true)) {
					this.DetailLedger10LatinTitleField = value;
					this.RaisePropertyChanged("DetailLedger10LatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger10Title {
            get {
                return this.DetailLedger10TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger10TitleField, value) != true)) {
					this.DetailLedger10TitleField = value;
					this.RaisePropertyChanged("DetailLedger10Title");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger11Code {
            get {
                return this.DetailLedger11CodeField;
            }
            set {
                // Same long? comparison as slot 10. A code that does not fit in an int can still
                // be stored here.
                if ((this.DetailLedger11CodeField.Equals(value) != true)) {
					this.DetailLedger11CodeField = value;
					this.RaisePropertyChanged("DetailLedger11Code");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger11ID {
            get {
                return this.DetailLedger11IDField;
            }
            set {
                // The ID is int? while the code is long?, so the two cannot hold the same range.
                // An ID above 2,147,483,647 cannot be stored.
                if ((this.DetailLedger11IDField.Equals(value) != true)) {
					this.DetailLedger11IDField = value;
					this.RaisePropertyChanged("DetailLedger11ID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger11LatinTitle {
            get {
                return this.DetailLedger11LatinTitleField;
            }
            set {
                // Null here does not make the getter return DetailLedger11Title. Each title is
                // returned exactly as stored.
                if ((object.ReferenceEquals(this.DetailLedger11LatinTitleField, value) != true)) {
					this.DetailLedger11LatinTitleField = value;
					this.RaisePropertyChanged("DetailLedger11LatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger11Title {
            get {
                return this.DetailLedger11TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger11TitleField, value) != true)) {
					this.DetailLedger11TitleField = value;
					this.RaisePropertyChanged("DetailLedger11Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger12Code {
            get {
                return this.DetailLedger12CodeField;
            }
            set {
                // Slots are separate properties with no indexed access. Code that handles every
                // slot must read or write each of the fifteen Code properties by name.
                if ((this.DetailLedger12CodeField.Equals(value) != true)) {
					this.DetailLedger12CodeField = value;
					this.RaisePropertyChanged("DetailLedger12Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger12ID {
            get {
                return this.DetailLedger12IDField;
            }
            set {
                // Setting all four values of this slot raises four notifications, one per setter,
                // in the order the caller assigns them.
                if ((this.DetailLedger12IDField.Equals(value) != true)) {
					this.DetailLedger12IDField = value;
					this.RaisePropertyChanged("DetailLedger12ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger12LatinTitle {
            get {
                return this.DetailLedger12LatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger12LatinTitleField, value) != true)) {
					this.DetailLedger12LatinTitleField = value;
					this.RaisePropertyChanged("DetailLedger12LatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger12Title {
            get {
                return this.DetailLedger12TitleField;
            }
            set {
                // A notification is raised only when the reference changes. Changing the slot's ID
                // does not raise anything for this title.
                if ((object.ReferenceEquals(this.DetailLedger12TitleField, value) != true)) {
					this.DetailLedger12TitleField = value;
					this.RaisePropertyChanged("DetailLedger12Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger13Code {
            get {
                return this.DetailLedger13CodeField;
            }
            set {
                // Storing null clears the code. The comparison treats null against a set value as
                // a change, so "DetailLedger13Code" is raised.
                if ((this.DetailLedger13CodeField.Equals(value) != true)) {
					this.DetailLedger13CodeField = value;
					this.RaisePropertyChanged("DetailLedger13Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger13ID {
            get {
                return this.DetailLedger13IDField;
            }
            set {
                // No relation to DetailLedgerKind13ID is enforced. Either can be set while the
                // other stays null.
                if ((this.DetailLedger13IDField.Equals(value) != true)) {
					this.DetailLedger13IDField = value;
					this.RaisePropertyChanged("DetailLedger13ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger13LatinTitle {
            get {
                return this.DetailLedger13LatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger13LatinTitleField, value) != true)) {
					this.DetailLedger13LatinTitleField = value;
					this.RaisePropertyChanged("DetailLedger13LatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger13Title {
            get {
                return this.DetailLedger13TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger13TitleField, value) != true)) {
					this.DetailLedger13TitleField = value;
					this.RaisePropertyChanged("DetailLedger13Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger14Code {
            get {
                return this.DetailLedger14CodeField;
            }
            set {
                // Like every code setter, it accepts any long, including negative numbers, without
                // a range check.
                if ((this.DetailLedger14CodeField.Equals(value) != true)) {
					this.DetailLedger14CodeField = value;
					this.RaisePropertyChanged("DetailLedger14Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger14ID {
            get {
                return this.DetailLedger14IDField;
            }
            set {
                // Reassigning the current ID is a no-op: Equals on equal boxed ints returns true,
                // so neither the store nor the notification runs.
                if ((this.DetailLedger14IDField.Equals(value) != true)) {
					this.DetailLedger14IDField = value;
					this.RaisePropertyChanged("DetailLedger14ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger14LatinTitle {
            get {
                return this.DetailLedger14LatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger14LatinTitleField, value) != true)) {
					this.DetailLedger14LatinTitleField = value;
					this.RaisePropertyChanged("DetailLedger14LatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger14Title {
            get {
                return this.DetailLedger14TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger14TitleField, value) != true)) {
					this.DetailLedger14TitleField = value;
					this.RaisePropertyChanged("DetailLedger14Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger15Code {
            get {
                return this.DetailLedger15CodeField;
            }
            set {
                // Slot 15 is the highest numbered slot. There is no sixteenth, so only fifteen
                // detail ledger slots can be carried per row.
                if ((this.DetailLedger15CodeField.Equals(value) != true)) {
					this.DetailLedger15CodeField = value;
					this.RaisePropertyChanged("DetailLedger15Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger15ID {
            get {
                return this.DetailLedger15IDField;
            }
            set {
                if ((this.DetailLedger15IDField.Equals(value) != true)) {
					this.DetailLedger15IDField = value;
					this.RaisePropertyChanged("DetailLedger15ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger15LatinTitle {
            get {
                return this.DetailLedger15LatinTitleField;
            }
            set {
                // Both titles of slot 15 are plain strings with no length check. Whatever is
                // assigned is stored and sent as is.
                if ((object.ReferenceEquals(this.DetailLedger15LatinTitleField, value) != true)) {
					this.DetailLedger15LatinTitleField = value;
					this.RaisePropertyChanged("DetailLedger15LatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger15Title {
            get {
                return this.DetailLedger15TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger15TitleField, value) != true)) {
					this.DetailLedger15TitleField = value;
					this.RaisePropertyChanged("DetailLedger15Title");
                }
            }
        }
        
        /// <summary>
        /// Because the serializer expects members in ordinal name order, it treats an element that
        /// arrives out of that order as unknown data. The member it names then keeps its default,
        /// so slot 1 must follow slot 15 in an incoming payload.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger1ID {
            get {
                return this.DetailLedger1IDField;
            }
            set {
                // As in every slot, an ID of null and an ID of 0 differ: Equals on a null field
                // returns true only for a null argument.
                if ((this.DetailLedger1IDField.Equals(value) != true)) {
					this.DetailLedger1IDField = value;
					this.RaisePropertyChanged("DetailLedger1ID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger1Title {
            get {
                return this.DetailLedger1TitleField;
            }
            set {
                // Assigned independently of DetailLedger1LatinTitle. Updating one title leaves the
                // other as it was.
                if ((object.ReferenceEquals(this.DetailLedger1TitleField, value) != true)) {
					this.DetailLedger1TitleField = value;
					this.RaisePropertyChanged("DetailLedger1Title");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger2Code {
            get {
                return this.DetailLedger2CodeField;
            }
            set {
                // Slot 2 follows slot 1 and precedes slot 3 in both field and wire order, because
                // single digits compare directly.
                if ((this.DetailLedger2CodeField.Equals(value) != true)) {
					this.DetailLedger2CodeField = value;
					this.RaisePropertyChanged("DetailLedger2Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger2ID {
            get {
                return this.DetailLedger2IDField;
            }
            set {
                // An independent nullable int. Changing it raises only "DetailLedger2ID".
                if ((this.DetailLedger2IDField.Equals(value) != true)) {
					this.DetailLedger2IDField = value;
					this.RaisePropertyChanged("DetailLedger2ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger3Code {
            get {
                return this.DetailLedger3CodeField;
            }
            set {
                // Stores the boxed comparison result's opposite case only. When the incoming code
                // equals the stored one, the field is not rewritten.
                if ((this.DetailLedger3CodeField.Equals(value) != true)) {
					this.DetailLedger3CodeField = value;
					this.RaisePropertyChanged("DetailLedger3Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger3LatinTitle {
            get {
                return this.DetailLedger3LatinTitleField;
            }
            set {
                // The LatinTitle member of each slot sorts before its Title member, since 'L'
                // precedes 'T'.
                if ((object.ReferenceEquals(this.DetailLedger3LatinTitleField, value) != true)) {
					this.DetailLedger3LatinTitleField = value;
					this.RaisePropertyChanged("DetailLedger3LatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger4Code {
            get {
                return this.DetailLedger4CodeField;
            }
            set {
                // No setter links this code to GeneralLedgerCode or SubLedgerCode. The hierarchy
                // of ledgers is not checked here.
                if ((this.DetailLedger4CodeField.Equals(value) != true)) {
					this.DetailLedger4CodeField = value;
					this.RaisePropertyChanged("DetailLedger4Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger4ID {
            get {
                return this.DetailLedger4IDField;
            }
            set {
                if ((this.DetailLedger4IDField.Equals(value) != true)) {
					this.DetailLedger4IDField = value;
					this.RaisePropertyChanged("DetailLedger4ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger4LatinTitle {
            get {
                return this.DetailLedger4LatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger4LatinTitleField, value) != true)) {
					this.DetailLedger4LatinTitleField = value;
					this.RaisePropertyChanged("DetailLedger4LatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger4Title {
            get {
                return this.DetailLedger4TitleField;
            }
            set {
                // Null and empty titles are stored exactly as given. The getter performs no
                // trimming or substitution.
                if ((object.ReferenceEquals(this.DetailLedger4TitleField, value) != true)) {
					this.DetailLedger4TitleField = value;
					this.RaisePropertyChanged("DetailLedger4Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger5Code {
            get {
                return this.DetailLedger5CodeField;
            }
            set {
                if ((this.DetailLedger5CodeField.Equals(value) != true)) {
					this.DetailLedger5CodeField = value;
					this.RaisePropertyChanged("DetailLedger5Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger5ID {
            get {
                return this.DetailLedger5IDField;
            }
            set {
                // A slot can hold an ID while its code stays null, or the other way round. The
                // class accepts any combination.
                if ((this.DetailLedger5IDField.Equals(value) != true)) {
					this.DetailLedger5IDField = value;
					this.RaisePropertyChanged("DetailLedger5ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger5LatinTitle {
            get {
                return this.DetailLedger5LatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger5LatinTitleField, value) != true)) {
					this.DetailLedger5LatinTitleField = value;
					this.RaisePropertyChanged("DetailLedger5LatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger5Title {
            get {
                return this.DetailLedger5TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger5TitleField, value) != true)) {
					this.DetailLedger5TitleField = value;
					this.RaisePropertyChanged("DetailLedger5Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger6Code {
            get {
                return this.DetailLedger6CodeField;
            }
            set {
                // Same long? comparison as the other slots. Notification fires on any change of
                // value or of null state.
                if ((this.DetailLedger6CodeField.Equals(value) != true)) {
					this.DetailLedger6CodeField = value;
					this.RaisePropertyChanged("DetailLedger6Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger6ID {
            get {
                return this.DetailLedger6IDField;
            }
            set {
                if ((this.DetailLedger6IDField.Equals(value) != true)) {
					this.DetailLedger6IDField = value;
					this.RaisePropertyChanged("DetailLedger6ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger6LatinTitle {
            get {
                return this.DetailLedger6LatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger6LatinTitleField, value) != true)) {
					this.DetailLedger6LatinTitleField = value;
					this.RaisePropertyChanged("DetailLedger6LatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger6Title {
            get {
                return this.DetailLedger6TitleField;
            }
            set {
                // Two different string instances with equal text count as a change. A caller that
                // rebuilds titles on each pass raises this notification every time.
                if ((object.ReferenceEquals(this.DetailLedger6TitleField, value) != true)) {
					this.DetailLedger6TitleField = value;
					this.RaisePropertyChanged("DetailLedger6Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger7Code {
            get {
                return this.DetailLedger7CodeField;
            }
            set {
                if ((this.DetailLedger7CodeField.Equals(value) != true)) {
					this.DetailLedger7CodeField = value;
					this.RaisePropertyChanged("DetailLedger7Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger7ID {
            get {
                return this.DetailLedger7IDField;
            }
            set {
                // Equality on an int? with a value compares the numbers. Reassigning 7 over 7
                // stores nothing.
                if ((this.DetailLedger7IDField.Equals(value) != true)) {
					this.DetailLedger7IDField = value;
					this.RaisePropertyChanged("DetailLedger7ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger7LatinTitle {
            get {
                return this.DetailLedger7LatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger7LatinTitleField, value) != true)) {
					this.DetailLedger7LatinTitleField = value;
					this.RaisePropertyChanged("DetailLedger7LatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger7Title {
            get {
                return this.DetailLedger7TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger7TitleField, value) != true)) {
					this.DetailLedger7TitleField = value;
					this.RaisePropertyChanged("DetailLedger7Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger8Code {
            get {
                return this.DetailLedger8CodeField;
            }
            set {
                // The range reaches up to long.MaxValue (9,223,372,036,854,775,807). Codes beyond
                // int range are kept exactly.
                if ((this.DetailLedger8CodeField.Equals(value) != true)) {
					this.DetailLedger8CodeField = value;
					this.RaisePropertyChanged("DetailLedger8Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger8ID {
            get {
                return this.DetailLedger8IDField;
            }
            set {
                if ((this.DetailLedger8IDField.Equals(value) != true)) {
					this.DetailLedger8IDField = value;
					this.RaisePropertyChanged("DetailLedger8ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger8LatinTitle {
            get {
                return this.DetailLedger8LatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger8LatinTitleField, value) != true)) {
					this.DetailLedger8LatinTitleField = value;
					this.RaisePropertyChanged("DetailLedger8LatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger8Title {
            get {
                return this.DetailLedger8TitleField;
            }
            set {
                // Kept separately from DetailLedger8LatinTitle and not checked against
                // DetailLedger8ID.
                if ((object.ReferenceEquals(this.DetailLedger8TitleField, value) != true)) {
					this.DetailLedger8TitleField = value;
					this.RaisePropertyChanged("DetailLedger8Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DetailLedger9Code {
            get {
                return this.DetailLedger9CodeField;
            }
            set {
                // Slot 9 is the last numbered slot on the wire and precedes DetailLedgerKind10ID,
                // because '9' (57) sorts before 'K' (75).
                if ((this.DetailLedger9CodeField.Equals(value) != true)) {
					this.DetailLedger9CodeField = value;
					this.RaisePropertyChanged("DetailLedger9Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedger9ID {
            get {
                return this.DetailLedger9IDField;
            }
            set {
                if ((this.DetailLedger9IDField.Equals(value) != true)) {
					this.DetailLedger9IDField = value;
					this.RaisePropertyChanged("DetailLedger9ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger9LatinTitle {
            get {
                return this.DetailLedger9LatinTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailLedger9LatinTitleField, value) != true)) {
					this.DetailLedger9LatinTitleField = value;
					this.RaisePropertyChanged("DetailLedger9LatinTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailLedger9Title {
            get {
                return this.DetailLedger9TitleField;
            }
            set {
                // The final title of the slot run. The kind IDs that follow have no title members
                // of their own.
                if ((object.ReferenceEquals(this.DetailLedger9TitleField, value) != true)) {
					this.DetailLedger9TitleField = value;
					this.RaisePropertyChanged("DetailLedger9Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind10ID {
            get {
                return this.DetailLedgerKind10IDField;
            }
            set {
                // The kind members are ordered 10 to 15, then 1 to 9, by the same ordinal rule as
                // the slots: '0' sorts before 'I' in "Kind10ID" versus "Kind1ID".
                if ((this.DetailLedgerKind10IDField.Equals(value) != true)) {
					this.DetailLedgerKind10IDField = value;
					this.RaisePropertyChanged("DetailLedgerKind10ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind11ID {
            get {
                return this.DetailLedgerKind11IDField;
            }
            set {
                // Setting a kind ID does not clear or validate the values stored in slot 11.
                if ((this.DetailLedgerKind11IDField.Equals(value) != true)) {
					this.DetailLedgerKind11IDField = value;
					this.RaisePropertyChanged("DetailLedgerKind11ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind12ID {
            get {
                return this.DetailLedgerKind12IDField;
            }
            set {
                if ((this.DetailLedgerKind12IDField.Equals(value) != true)) {
					this.DetailLedgerKind12IDField = value;
					this.RaisePropertyChanged("DetailLedgerKind12ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind13ID {
            get {
                return this.DetailLedgerKind13IDField;
            }
            set {
                if ((this.DetailLedgerKind13IDField.Equals(value) != true)) {
					this.DetailLedgerKind13IDField = value;
					this.RaisePropertyChanged("DetailLedgerKind13ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind14ID {
            get {
                return this.DetailLedgerKind14IDField;
            }
            set {
                if ((this.DetailLedgerKind14IDField.Equals(value) != true)) {
					this.DetailLedgerKind14IDField = value;
					this.RaisePropertyChanged("DetailLedgerKind14ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind15ID {
            get {
                return this.DetailLedgerKind15IDField;
            }
            set {
                if ((this.DetailLedgerKind15IDField.Equals(value) != true)) {
					this.DetailLedgerKind15IDField = value;
					this.RaisePropertyChanged("DetailLedgerKind15ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind1ID {
            get {
                return this.DetailLedgerKind1IDField;
            }
            set {
                // Null means no kind for slot 1. Assigning null over a set value counts as a
                // change and raises the notification.
                if ((this.DetailLedgerKind1IDField.Equals(value) != true)) {
					this.DetailLedgerKind1IDField = value;
					this.RaisePropertyChanged("DetailLedgerKind1ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind3ID {
            get {
                return this.DetailLedgerKind3IDField;
            }
            set {
                // Any int is accepted. Nothing checks the value against a list of kinds.
                if ((this.DetailLedgerKind3IDField.Equals(value) != true)) {
					this.DetailLedgerKind3IDField = value;
					this.RaisePropertyChanged("DetailLedgerKind3ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind4ID {
            get {
                return this.DetailLedgerKind4IDField;
            }
            set {
                if ((this.DetailLedgerKind4IDField.Equals(value) != true)) {
					this.DetailLedgerKind4IDField = value;
					this.RaisePropertyChanged("DetailLedgerKind4ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind5ID {
            get {
                return this.DetailLedgerKind5IDField;
            }
            set {
                if ((this.DetailLedgerKind5IDField.Equals(value) != true)) {
					this.DetailLedgerKind5IDField = value;
					this.RaisePropertyChanged("DetailLedgerKind5ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind6ID {
            get {
                return this.DetailLedgerKind6IDField;
            }
            set {
                if ((this.DetailLedgerKind6IDField.Equals(value) != true)) {
					this.DetailLedgerKind6IDField = value;
					this.RaisePropertyChanged("DetailLedgerKind6ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind7ID {
            get {
                return this.DetailLedgerKind7IDField;
            }
            set {
                if ((this.DetailLedgerKind7IDField.Equals(value) != true)) {
					this.DetailLedgerKind7IDField = value;
					this.RaisePropertyChanged("DetailLedgerKind7ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind8ID {
            get {
                return this.DetailLedgerKind8IDField;
            }
            set {
                if ((this.DetailLedgerKind8IDField.Equals(value) != true)) {
					this.DetailLedgerKind8IDField = value;
					this.RaisePropertyChanged("DetailLedgerKind8ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DetailLedgerKind9ID {
            get {
                return this.DetailLedgerKind9IDField;
            }
            set {
                // The last kind member on the wire, followed by FiscalYear, because 'K' sorts
                // before neither 'F'. Ordering restarts with each distinct first letter.
                if ((this.DetailLedgerKind9IDField.Equals(value) != true)) {
					this.DetailLedgerKind9IDField = value;
					this.RaisePropertyChanged("DetailLedgerKind9ID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short FiscalYear {
            get {
                return this.FiscalYearField;
            }
            set {
                // short.Equals compares values. Assigning the same year twice raises the
                // notification only for the first assignment.
                if ((this.FiscalYearField.Equals(value) != true)) {
					this.FiscalYearField = value;
					this.RaisePropertyChanged("FiscalYear");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FixArticle {
            get {
                return this.FixArticleField;
            }
            set {
                // bool.Equals has two outcomes, so only a flip from false to true or back raises
                // "FixArticle".
                if ((this.FixArticleField.Equals(value) != true)) {
					this.FixArticleField = value;
					this.RaisePropertyChanged("FixArticle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GeneralLedgerCode {
            get {
                return this.GeneralLedgerCodeField;
            }
            set {
                // A plain int. An unset code reads 0 and is written as 0, because EmitDefaultValue
                // stays true.
                if ((this.GeneralLedgerCodeField.Equals(value) != true)) {
					this.GeneralLedgerCodeField = value;
					this.RaisePropertyChanged("GeneralLedgerCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GeneralLedgerID {
            get {
                return this.GeneralLedgerIDField;
            }
            set {
                // Not kept in step with GeneralLedgerCode or the titles. Each is stored
                // independently.
                if ((this.GeneralLedgerIDField.Equals(value) != true)) {
					this.GeneralLedgerIDField = value;
					this.RaisePropertyChanged("GeneralLedgerID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GeneralLedgerTitle {
            get {
                return this.GeneralLedgerTitleField;
            }
            set {
                // Compared by reference. A new string with unchanged text still counts as a
                // change.
                if ((object.ReferenceEquals(this.GeneralLedgerTitleField, value) != true)) {
					this.GeneralLedgerTitleField = value;
					this.RaisePropertyChanged("GeneralLedgerTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GroupLedgerID {
            get {
                return this.GroupLedgerIDField;
            }
            set {
                // A plain int with no link to GeneralLedgerID or SubLedgerID in this class.
                if ((this.GroupLedgerIDField.Equals(value) != true)) {
					this.GroupLedgerIDField = value;
					this.RaisePropertyChanged("GroupLedgerID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasTrackDate {
            get {
                return this.HasTrackDateField;
            }
            set {
                // Not derived from TrackDate. The flag keeps whatever was last assigned,
                // regardless of whether a date is present.
                if ((this.HasTrackDateField.Equals(value) != true)) {
					this.HasTrackDateField = value;
					this.RaisePropertyChanged("HasTrackDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasTrackNo {
            get {
                return this.HasTrackNoField;
            }
            set {
                // Not derived from TrackNo. A true flag with a null TrackNo is stored as given.
                if ((this.HasTrackNoField.Equals(value) != true)) {
					this.HasTrackNoField = value;
					this.RaisePropertyChanged("HasTrackNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                // Null-to-null counts as equal, so assigning null to a new row raises nothing.
                // Assigning an identifier to it raises "ID" once.
                if ((this.IDField.Equals(value) != true)) {
					this.IDField = value;
					this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LatinComment {
            get {
                return this.LatinCommentField;
            }
            set {
                // Separate from Comment and AggrigateComment. Setting one never changes the
                // others.
                if ((object.ReferenceEquals(this.LatinCommentField, value) != true)) {
					this.LatinCommentField = value;
					this.RaisePropertyChanged("LatinComment");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OriginalCredit {
            get {
                return this.OriginalCreditField;
            }
            set {
                // The original amounts are not updated when Credit or Debit change, so the two
                // pairs can diverge freely.
                if ((this.OriginalCreditField.Equals(value) != true)) {
					this.OriginalCreditField = value;
					this.RaisePropertyChanged("OriginalCredit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OriginalDebit {
            get {
                return this.OriginalDebitField;
            }
            set {
                // Same scale-blind decimal comparison as the other amounts: 5.0m over 5m counts as
                // equal and keeps 5m.
                if ((this.OriginalDebitField.Equals(value) != true)) {
					this.OriginalDebitField = value;
					this.RaisePropertyChanged("OriginalDebit");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price {
            get {
                return this.PriceField;
            }
            set {
                // Not multiplied with Amount or the currency fields anywhere here. It stays
                // whatever value was assigned.
                if ((this.PriceField.Equals(value) != true)) {
					this.PriceField = value;
					this.RaisePropertyChanged("Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReadOnly {
            get {
                return this.ReadOnlyField;
            }
            set {
                // Toggling the flag raises "ReadOnly". No setter consults it, so later assignments
                // to other properties still go through.
                if ((this.ReadOnlyField.Equals(value) != true)) {
					this.ReadOnlyField = value;
					this.RaisePropertyChanged("ReadOnly");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReferenceVoucherKindCode {
            get {
                return this.ReferenceVoucherKindCodeField;
            }
            set {
                // Nullable code and ID for the reference kind are stored independently, along with
                // both titles.
                if ((this.ReferenceVoucherKindCodeField.Equals(value) != true)) {
					this.ReferenceVoucherKindCodeField = value;
					this.RaisePropertyChanged("ReferenceVoucherKindCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReferenceVoucherKindID {
            get {
                return this.ReferenceVoucherKindIDField;
            }
            set {
                // Clearing to null raises a notification only if a value was stored. Null over
                // null is a no-op.
                if ((this.ReferenceVoucherKindIDField.Equals(value) != true)) {
					this.ReferenceVoucherKindIDField = value;
					this.RaisePropertyChanged("ReferenceVoucherKindID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceVoucherKindTitle {
            get {
                return this.ReferenceVoucherKindTitleField;
            }
            set {
                // The Title member sorts after LatinTitle on the wire, as in every code, ID and
                // title group.
                if ((object.ReferenceEquals(this.ReferenceVoucherKindTitleField, value) != true)) {
					this.ReferenceVoucherKindTitleField = value;
					this.RaisePropertyChanged("ReferenceVoucherKindTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RowNo {
            get {
                return this.RowNoField;
            }
            set {
                // int equality. Renumbering to the same row number is a no-op, so no notification
                // is raised.
                if ((this.RowNoField.Equals(value) != true)) {
					this.RowNoField = value;
					this.RaisePropertyChanged("RowNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte StatusID {
            get {
                return this.StatusIDField;
            }
            set {
                // A byte comparison. Any value from 0 to 255 is stored without checking.
                if ((this.StatusIDField.Equals(value) != true)) {
					this.StatusIDField = value;
					this.RaisePropertyChanged("StatusID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SubLedgerCode {
            get {
                return this.SubLedgerCodeField;
            }
            set {
                // int-sized like GeneralLedgerCode, so it cannot carry the wider long values used
                // for detail ledger codes.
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
                // Independent of GeneralLedgerID. No parent check is made here.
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
                // Compared by reference like the other titles. Null and "" are distinct stored
                // values.
                if ((object.ReferenceEquals(this.SubLedgerTitleField, value) != true)) {
					this.SubLedgerTitleField = value;
					this.RaisePropertyChanged("SubLedgerTitle");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] TimeTag {
            get {
                return this.TimeTagField;
            }
            set {
                // Only the reference is compared. Passing a different array with identical bytes
                // raises "TimeTag", while changing bytes inside the stored array in place raises
                // nothing and goes unseen by the setter.
                if ((object.ReferenceEquals(this.TimeTagField, value) != true)) {
					this.TimeTagField = value;
					this.RaisePropertyChanged("TimeTag");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TrackDate {
            get {
                return this.TrackDateField;
            }
            set {
                // Compares ticks and ignores Kind, as with DeclarationDate. HasTrackDate,
                // TrackYear and TrackMonth are left untouched.
                if ((this.TrackDateField.Equals(value) != true)) {
					this.TrackDateField = value;
					this.RaisePropertyChanged("TrackDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TrackDateShamsi {
            get {
                return this.TrackDateShamsiField;
            }
            set {
                // Not computed from TrackDate. Assigning a date does not refresh this string,
                // which keeps its previous content.
                if ((object.ReferenceEquals(this.TrackDateShamsiField, value) != true)) {
					this.TrackDateShamsiField = value;
					this.RaisePropertyChanged("TrackDateShamsi");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TrackDateString {
            get {
                return this.TrackDateStringField;
            }
            set {
                // Stored as given, with no parsing. Assigning text that is not a date is accepted
                // and does not affect TrackDate.
                if ((object.ReferenceEquals(this.TrackDateStringField, value) != true)) {
					this.TrackDateStringField = value;
					this.RaisePropertyChanged("TrackDateString");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TrackKindCode {
            get {
                return this.TrackKindCodeField;
            }
            set {
                // The kind code, ID and title are three independent members. Setting the ID leaves
                // the code and title unchanged.
                if ((this.TrackKindCodeField.Equals(value) != true)) {
					this.TrackKindCodeField = value;
					this.RaisePropertyChanged("TrackKindCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TrackKindTitle {
            get {
                return this.TrackKindTitleField;
            }
            set {
                // Null is stored as null. The getter returns no default text.
                if ((object.ReferenceEquals(this.TrackKindTitleField, value) != true)) {
					this.TrackKindTitleField = value;
					this.RaisePropertyChanged("TrackKindTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> TrackMonth {
            get {
                return this.TrackMonthField;
            }
            set {
                // Comparison covers both null state and value. Assigning 13 over null stores 13
                // and raises "TrackMonth", since no range is applied.
                if ((this.TrackMonthField.Equals(value) != true)) {
					this.TrackMonthField = value;
					this.RaisePropertyChanged("TrackMonth");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TrackNo {
            get {
                return this.TrackNoField;
            }
            set {
                // Compared by reference. Assigning an equal number held in a new string instance
                // still raises "TrackNo", and HasTrackNo is not changed.
                if ((object.ReferenceEquals(this.TrackNoField, value) != true)) {
					this.TrackNoField = value;
					this.RaisePropertyChanged("TrackNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> TrackYear {
            get {
                return this.TrackYearField;
            }
            set {
                // A nullable short. Assigning 0 over null counts as a change, because a boxed 0 is
                // not null.
                if ((this.TrackYearField.Equals(value) != true)) {
					this.TrackYearField = value;
					this.RaisePropertyChanged("TrackYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TreasuryMapID {
            get {
                return this.TreasuryMapIDField;
            }
            set {
                // An independent nullable int. Nothing else in the class reads it.
                if ((this.TreasuryMapIDField.Equals(value) != true)) {
					this.TreasuryMapIDField = value;
					this.RaisePropertyChanged("TreasuryMapID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TvpTrackingId {
            get {
                return this.TvpTrackingIdField;
            }
            set {
                // The final member in ordinal order. Null against null counts as equal, and a
                // first non-null value raises "TvpTrackingId".
                if ((this.TvpTrackingIdField.Equals(value) != true)) {
					this.TvpTrackingIdField = value;
					this.RaisePropertyChanged("TvpTrackingId");
                }
            }
        }
		#endregion
    }
}
