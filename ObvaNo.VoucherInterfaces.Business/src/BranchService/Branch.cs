/*
 * Data contracts and fault support for the branch service proxy. Each contract is matched on the
 * wire by the Name and Namespace in its DataContract attribute, not by its CLR type name, so those
 * strings must stay exactly as the service sends them. The three entities inherit the state, error
 * and change-notification members of ObvaNo.Data.EntityBase. The two partial fault classes each
 * get a PropertyChanged event and the method that raises it.
 */
namespace ObvaNo.VoucherInterfaces.Business.BranchService {
    using System.Runtime.Serialization;
    
    [System.Serializable()]
    [DataContract(Name="Branch", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Common.DataModel")]
    public class Branch : ObvaNo.Data.EntityBase {
        
        /// <summary>
        /// Nullable, so a branch can arrive without an ID, while Code, a plain int, is serialised
        /// with some number in every case.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ID { get; set; }
        
        [DataMember()]
        public int Code { get; set; }
    }
    
    [System.Serializable()]
    [DataContract(Name="SignatureOwner", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Common.DataModel")]
    public class SignatureOwner : ObvaNo.Data.EntityBase {
    }
    
    [System.Serializable()]
    [DataContract(Name="BranchDetail", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Common.DataModel")]
    public class BranchDetail : ObvaNo.Data.EntityBase {
    }
    
    /// <summary>
    /// The proxy faults of this service carry their own change notification, as SubLedgerService's
    /// SqlTimeoutFault does, since the framework's ServiceFault has none.
    /// </summary>
    public partial class SqlCheckConstraintFault : System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local so that a subscriber removed on another thread
            // between the null check and the call cannot leave it null at the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    public partial class BusinessMessageFault : System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Same local copy as in SqlCheckConstraintFault, for the same reason.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
