using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ServiceModel;
using ObvaNo.Utility;
using Object = ObvaNo.VoucherInterfaces.Business.JournalVoucherService;
using ObvaNo.Framework.WcfUtil;

namespace ObvaNo.VoucherInterfaces.Business.JournalVoucherService
{
    /// <summary>
    /// سند حسابداری
    /// </summary>
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://ObvaNo.com/Facade", ConfigurationName = "JournalVoucherService.IJournalVoucherHeader")]
    public interface IJournalVoucherHeader
    {

        [OperationContract(Action = "http://ObvaNo.com/Facade/IFacadeBaseOf_JournalVoucherHeader/GetList", ReplyAction = "http://ObvaNo.com/Facade/IFacadeBaseOf_JournalVoucherHeader/GetListResponse")]
        [FaultContract(typeof(ServiceFault), Action = "http://ObvaNo.com/Facade/IFacadeBaseOf_JournalVoucherHeader/GetListServiceFaultFault", Name = "ServiceFault", Namespace = "http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        List<JournalVoucherHeader> GetList();

        [OperationContract(Action = "http://ObvaNo.com/Facade/IFacadeBaseOf_JournalVoucherHeader/Update", ReplyAction = "http://ObvaNo.com/Facade/IFacadeBaseOf_JournalVoucherHeader/UpdateResponse")]
        [FaultContract(typeof(ServiceFault), Action = "http://ObvaNo.com/Facade/IFacadeBaseOf_JournalVoucherHeader/UpdateServiceFaultFault", Name = "ServiceFault", Namespace = "http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void Update(ref JournalVoucherHeader entity);

        [OperationContract(Action = "http://ObvaNo.com/Facade/IFacadeBaseOf_JournalVoucherHeader/UpdateBatch", ReplyAction = "http://ObvaNo.com/Facade/IFacadeBaseOf_JournalVoucherHeader/UpdateBatchResponse")]
        [FaultContract(typeof(ServiceFault), Action = "http://ObvaNo.com/Facade/IFacadeBaseOf_JournalVoucherHeader/UpdateBatchServiceFaultFault", Name = "ServiceFault", Namespace = "http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void UpdateBatch(ref List<JournalVoucherHeader> updateList);

        [OperationContract(Action = "http://ObvaNo.com/Facade/IFacadeBaseOf_JournalVoucherHeader/Delete", ReplyAction = "http://ObvaNo.com/Facade/IFacadeBaseOf_JournalVoucherHeader/DeleteResponse")]
        [FaultContract(typeof(ServiceFault), Action = "http://ObvaNo.com/Facade/IFacadeBaseOf_JournalVoucherHeader/DeleteServiceFaultFault", Name = "ServiceFault", Namespace = "http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void Delete(int id);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DefaultMessageOutput GetDefaultMessage(int voucherHeaderID);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<ElectronicJournalVoucher> GetElectronicJournalVouchers(DateTime fromDate, DateTime toDate, List<int> generalVoucherIdList);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateListByHeaderList(List<JournalVoucherHeader> journalVoucherList);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        GenericResponse UpdateBulkList(ref List<JournalVoucherHeader> journalVoucherList);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        byte[] GetZippedByID(int id);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateWithDetailLedger(ref List<JournalVoucherHeader> entity, bool transferToHolding);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JournalVoucherHeader GetNextVoucher(int branchId, short fiscalYear, int voucherNo);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JournalVoucherHeader GetPreviousVoucher(int branchId, short fiscalYear, int voucherNo);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JournalVoucherHeader GetFirstVoucher(int branchId, short fiscalYear);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JournalVoucherHeader GetLastVoucher(int branchId, short fiscalYear);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsDetailLedgerUsed(int detailLedgerID);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool HasAnyByFiscalYear(short fiscalYear);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void Transfer(ref List<JournalVoucherHeader> entity);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void InsertVoucher(ref JournalVoucherHeader entity);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        byte[] InsertVoucherList(byte[] entityBuff);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<JournalVoucherHeader> GetConsolidationList(JournalVoucherFilter filter);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CheckGeneralVoucherValidation(List<int> branchIdList, int generalVoucherID);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<JournalVoucherHeader> GetListByGeneralVoucherID(List<int> branchIdList, int generalVoucherID);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateWithService(DateTime jounalVoucherDate, string journalVoucherComment, List<JournalVoucherDetailService> jounalVoucherDetailList);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckIfHasAnyVoucherInLastYear(int branchID, short fiscalYear);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<JournalVoucherDetail> GetDoCloseBalanceSheet(JournalVoucherFilter filter);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<DetailJournalVoucherDetail> GetDoCloseBalanceSheetMultiLevel(JournalVoucherFilter filter);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<JournalVoucherHeader> GetNotTransferedVoucherList(int branchCode, DateTime fromDate, DateTime toDate);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateAllStateKind(ref List<JournalVoucherHeader> updateList, int stateKind, JournalVoucherFilter filter);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        decimal GetSystemRemain(JournalVoucherFilter filter);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        decimal GetBankRemain(JournalVoucherFilter filter);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string CheckBudgetWarningValidation(JournalVoucherHeader journalVoucherHeader);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string CheckBudgetWarningValidationList(List<JournalVoucherHeader> journalVoucherHeader);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JournalVoucherHeader GetItem(int id, int destinationBranchId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void ConfirmListByProcedure(List<int> journalVoucherHeaderIdList, int userId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckVoucherExists(JournalVoucherHeader entity, int detailLevelLength);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool HasAnyByFiscalYearFiscalMonth(short fiscalYear, byte fiscalMonth, int voucherKindId);

        #region GetList
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        byte[] GetMainListExcel(JournalVoucherFilter filter, ref PagingEventArgs e);

        #endregion GetList

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        byte[] GetListJson(JournalVoucherFilter filter, ref PagingEventArgs e);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool SaleExistInTtmsHistory(int voucherHeaderId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool InventoryExistInTtmsHistory(int voucherHeaderId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateList(List<JournalVoucherHeader> journalVoucherList);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateJournalVoucherDetailComment(List<JournalVoucherDetailCommentList> journalVoucherDetailCommentList, int voucherHeaderId, int userEditorId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int CheckJournalVouchers(DateTime fromVoucherDate, DateTime toVoucherDate, int? fromVoucherNo, int? toVoucherNo, short currentYear, int currentBranchID);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        GeneralVoucherInfo GetGeneralVoucherInfo(short fiscalYear);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JournalVoucherHeader GetByID(int id);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
		JournalVoucherHeader GetByVoucherNo(int fiscalYear,int branchId,int voucherNo);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JournalVoucherHeader GetByVoucherDate(int fiscalYear, int branchId, int voucherNo);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<JournalVoucherHeader> GetByFixDate(DateTime voucherDate);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool GetByJournalVoucherKindID(int journalVoucherKindID);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JournalVoucherHeader GetByFiscalYear(short fiscalYear);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<JournalVoucherHeader> GetListByIDs(List<int> JournalVoucherHeaderIDList);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void DeleteList(List<JournalVoucherHeader> deletedList);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<JournalVoucherHeader> GetFilteredList(JournalVoucherFilter filter);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<JournalVoucherHeader> GetFilteredListForPaging(JournalVoucherFilter filter, ref PagingEventArgs e);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CanEdit(int voucherHeaderID);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CanDelete(int voucherHeaderID);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsApprove(int voucherHeaderID);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DateTime GetMaxApproveDate(int branchID, short fiscalYear);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool HasAnyTempVoucher(List<int> branchIdList, short fiscalYear, DateTime toDate);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void Inspection(List<int> idList, int userId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void Confirm(ref JournalVoucherHeader entity, int userId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void ConfirmList(ref List<JournalVoucherHeader> entity, int userId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void ReturnConfirm(ref JournalVoucherHeader entity, int userId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void ReturnConfirmList(ref List<JournalVoucherHeader> entity, int userId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void Approve(List<int> branchIdList, int fiscalYear, DateTime toDate, int userId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool HasNotApproveVoucher(List<int> branchIdList, short fiscalYear, DateTime toDate);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void Renumber(int fiscalYear);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int RenumberByNumbering(short fiscalYear, int branchId, int journalVoucherKindId, int? feild1ID);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void Swap(int firstJournalVoucherHeaderID, int secondJournalVoucherHeaderID);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<DetailJournalVoucherDetail> GetDetailJournalVoucherDetailListByFilter(JournalVoucherFilter filter);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<JournalVoucherDetail> GetDoCloseList3Level(JournalVoucherFilter filter);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<DetailJournalVoucherDetail> GetDoCloseList(JournalVoucherFilter filter, int AccountLevelCount);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<JournalVoucherDetail> GetDoCloseLastAdjustList3Level(JournalVoucherFilter filter);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<DetailJournalVoucherDetail> GetDoCloseLastAdjustList(JournalVoucherFilter filter, int AccountLevelCount);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        decimal GetCustomerRemaining(List<int> SubLedgerIDList, int AccountLevel, int DetailLedgerID);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<JournalVoucherDetail> GetVoucherDetailListByHeaderIDList(List<int> headerIdList);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<DetailJournalVoucherDetail> GetDetailVoucherDetailListByHeaderIDList(List<int> headerIdList);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<JournalVoucherDetail> GetVoucherDetailCurrencyList(JournalVoucherFilter filter);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<DetailJournalVoucherDetail> GetDetailVoucherDetailCurrencyList(JournalVoucherFilter filter);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void DeleteByHuman(int id);
    }
}
