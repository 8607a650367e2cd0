/*
 * Contract types of the detail ledger service that declare no members. DetailLedgerFilter and
 * LiteDetailLedger carry just what EntityBase gives them, and PagingEventArgs, which has no base,
 * carries no data.
 */
namespace ObvaNo.VoucherInterfaces.Business.DetailLedgerService {
    using System.Runtime.Serialization;
    
    [System.Serializable()]
    [DataContract(Name="DetailLedgerFilter", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel.ChartOfAccount")]
    public class DetailLedgerFilter : EntityBase {
    }
    
    [System.Serializable()]
    [DataContract(Name="LiteDetailLedger", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel.ChartOfAccount")]
    public class LiteDetailLedger : EntityBase {
    }
    
    [System.Serializable()]
    [DataContract(Name="PagingEventArgs", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Data.Paging")]
    public class PagingEventArgs {
    }
}
