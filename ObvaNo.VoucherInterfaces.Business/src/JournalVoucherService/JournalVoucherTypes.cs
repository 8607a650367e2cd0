/*
 * Contract types of the journal voucher service that have no members of their own. VoucherLog,
 * JournalVoucherDetailService and GeneralVoucherInfo carry just the members of EntityBase, and the
 * other three carry no data.
 */
namespace ObvaNo.VoucherInterfaces.Business.JournalVoucherService {
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Has the same contract name and namespace as DetailLedgerService.PagingEventArgs, so both
    /// read the same XML, yet they are distinct CLR types and one cannot be passed where the other
    /// is expected.
    /// </summary>
    [System.Serializable()]
    [DataContract(Name="PagingEventArgs", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Data.Paging")]
    public class PagingEventArgs {
    }
    
    [System.Serializable()]
    [DataContract(Name="VoucherLog", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel")]
    public class VoucherLog : EntityBase {
    }
    
    [System.Serializable()]
    [DataContract(Name="JournalVoucherDetailService", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel")]
    public class JournalVoucherDetailService : EntityBase {
    }
    
    [System.Serializable()]
    [DataContract(Name="GeneralVoucherInfo", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel")]
    public class GeneralVoucherInfo : EntityBase {
    }
    
    [System.Serializable()]
    [DataContract(Name="JournalVoucherDetailCommentList", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel")]
    public class JournalVoucherDetailCommentList {
    }
    
    [System.Serializable()]
    [DataContract(Name="DefaultMessageOutput", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel")]
    public class DefaultMessageOutput {
    }
}
