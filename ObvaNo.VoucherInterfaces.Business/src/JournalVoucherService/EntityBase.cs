/*
 * Base data contract for the voucher service types. It carries an entity state, an error flag and
 * a row error text, and it keeps unrecognised incoming members in ExtensionData so they survive a
 * read-then-write round trip. Whenever a setter stores a new value, it raises PropertyChanged
 * through RaisePropertyChanged. The KnownType list lets DataContractSerializer resolve the six
 * listed subclasses when a member is typed as EntityBase. Subclasses such as JournalVoucherHeader
 * call RaisePropertyChanged from their own setters, so all change notification goes through the
 * one event declared here.
 */
using ObvaNo.VoucherInterfaces.Business.JournalVoucherService;

namespace ObvaNo.VoucherInterfaces.Business.JournalVoucherService
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     EntityBase
    /// </summary>
    [global::System.Serializable()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "EntityBase", Namespace = "http://schemas.datacontract.org/2004/07/ObvaNo.Data")]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::ObvaNo.VoucherInterfaces.Business.JournalVoucherService.DetailJournalVoucherDetail))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherDetail))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherDetailService))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::ObvaNo.VoucherInterfaces.Business.JournalVoucherService.GeneralVoucherInfo))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader))]
    public class EntityBase : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// NonSerialized keeps the extension data out of [Serializable]-style formatting. Only the
        /// data contract path fills and writes it.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// OptionalField lets a [Serializable]-style formatter read a stream that lacks this field,
        /// leaving the field at its default instead of failing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private ObvaNo.VoucherInterfaces.Business.JournalVoucherService.EntityState EntityStateField;

        [global::System.Runtime.Serialization.OptionalField()]
        private bool HasErrorsField;

        [global::System.Runtime.Serialization.OptionalField()]
        private string RowErrorField;

        /// <summary>
        /// Holds members the contract does not declare, so they are written back out unchanged.
        /// Browsable(false) hides it from property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObvaNo.VoucherInterfaces.Business.JournalVoucherService.EntityState EntityState
        {
            get
            {
                return this.EntityStateField;
            }
            set
            {
                // The change is detected with Equals on the stored value, so reassigning an equal
                // state raises no event.
                if ((this.EntityStateField.Equals(value) != true))
                {
                    this.EntityStateField = value;
                    this.RaisePropertyChanged("EntityState");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasErrors
        {
            get
            {
                return this.HasErrorsField;
            }
            set
            {
                if ((this.HasErrorsField.Equals(value) != true))
                {
                    this.HasErrorsField = value;
                    this.RaisePropertyChanged("HasErrors");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RowError
        {
            get
            {
                return this.RowErrorField;
            }
            set
            {
                // Strings are compared by reference, so an equal-text but different string
                // instance still counts as a change. Setting RowError does not touch HasErrors.
                if ((object.ReferenceEquals(this.RowErrorField, value) != true))
                {
                    this.RowErrorField = value;
                    this.RaisePropertyChanged("RowError");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot leave a null to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
