/*
 * Gives the journal voucher proxy the entity state under the contract name and namespace of
 * ObvaNo.Data.EntityState.
 */
namespace ObvaNo.VoucherInterfaces.Business.JournalVoucherService {
    
    /// <summary>
    /// The service's copy of ObvaNo.Data.EntityState.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityState", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Data")]
    public enum EntityState : int {
        
        /// <summary>
        /// Each member is written by its name, so only these two values serialise.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unchanged = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Added = 1,
    }
}
