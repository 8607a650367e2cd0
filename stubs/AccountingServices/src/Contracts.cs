// Part of the stand-in for the accounting system's services (see Program.cs): the operations
// that AccountingJournalVoucher calls, and only those, under the proxies' contract names,
// namespace and actions, with the Business assembly's data contracts.
using System.Collections.Generic;
using System.ServiceModel;
using ObvaNo.Framework.WcfUtil;
using ObvaNo.Utility;
using ObvaNo.VoucherInterfaces.Business.BranchService;
using ObvaNo.VoucherInterfaces.Business.CurrencyService;
using ObvaNo.VoucherInterfaces.Business.DetailLedgerService;
using ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService;
using ObvaNo.VoucherInterfaces.Business.JournalVoucherService;
using ObvaNo.VoucherInterfaces.Business.SessionManagerServiceReference;
using ObvaNo.VoucherInterfaces.Business.SubLedgerService;
using ObvaNo.VoucherInterfaces.Business.TrackKindService;

namespace AccountingServices
{
    [ServiceContract(Namespace = "http://ObvaNo.com/Facade")]
    public interface ISessionManager
    {
        [OperationContract(Action = "http://ObvaNo.com/Facade/ISessionManager/Login", ReplyAction = "http://ObvaNo.com/Facade/ISessionManager/LoginResponse")]
        [FaultContract(typeof(ServiceFault))]
        LoginResult Login(string userName, byte[] password, string domain, AuthenticationMode mode, ObvaNo.VoucherInterfaces.Business.SessionManagerServiceReference.ClientAgent clientAgent);
    }

    [ServiceContract(Namespace = "http://ObvaNo.com/Facade")]
    public interface IBranch
    {
        [OperationContract(Action = "http://ObvaNo.com/Facade/IFacadeBaseOf_Branch/GetList", ReplyAction = "http://ObvaNo.com/Facade/IFacadeBaseOf_Branch/GetListResponse")]
        [FaultContract(typeof(ServiceFault))]
        List<Branch> GetList();
    }

    [ServiceContract(Namespace = "http://ObvaNo.com/Facade")]
    public interface ICurrency
    {
        [OperationContract(Action = "http://ObvaNo.com/Facade/IFacadeBaseOf_Currency/GetList", ReplyAction = "http://ObvaNo.com/Facade/IFacadeBaseOf_Currency/GetListResponse")]
        [FaultContract(typeof(ServiceFault))]
        List<Currency> GetList();
    }

    [ServiceContract(Namespace = "http://ObvaNo.com/Facade")]
    public interface ITrackKind
    {
        [OperationContract(Action = "http://ObvaNo.com/Facade/IFacadeBaseOf_TrackKind/GetList", ReplyAction = "http://ObvaNo.com/Facade/IFacadeBaseOf_TrackKind/GetListResponse")]
        [FaultContract(typeof(ServiceFault))]
        List<TrackKind> GetList();
    }

    [ServiceContract(Namespace = "http://ObvaNo.com/Facade")]
    public interface ISubLedger
    {
        [OperationContract(Action = "http://ObvaNo.com/Facade/ISubLedger/GetListByIgnoreCache", ReplyAction = "http://ObvaNo.com/Facade/ISubLedger/GetListByIgnoreCacheResponse")]
        [FaultContract(typeof(ServiceFault))]
        List<SubLedger> GetListByIgnoreCache(bool ignoreCache);
    }

    [ServiceContract(Namespace = "http://ObvaNo.com/Facade")]
    public interface IDetailLedger
    {
        [OperationContract(Action = "http://ObvaNo.com/Facade/IDetailLedger/GetDetailLedgerListByIgnoreCashe", ReplyAction = "http://ObvaNo.com/Facade/IDetailLedger/GetDetailLedgerListByIgnoreCasheResponse")]
        [FaultContract(typeof(ServiceFault))]
        List<DetailLedger> GetDetailLedgerListByIgnoreCashe(bool ignoreCache);
    }

    [ServiceContract(Namespace = "http://ObvaNo.com/Facade")]
    public interface IFiscalYearReportPeriod
    {
        [OperationContract(Action = "http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetByFiscalYear", ReplyAction = "http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetByFiscalYearResponse")]
        [FaultContract(typeof(ServiceFault))]
        FiscalYearReportPeriod[] GetByFiscalYear(short fiscalYear);
    }

    [ServiceContract(Namespace = "http://ObvaNo.com/Facade")]
    public interface IJournalVoucherHeader
    {
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckVoucherExists(JournalVoucherHeader entity, int detailLevelLength);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        GenericResponse UpdateBulkList(ref List<JournalVoucherHeader> journalVoucherList);
    }
}
