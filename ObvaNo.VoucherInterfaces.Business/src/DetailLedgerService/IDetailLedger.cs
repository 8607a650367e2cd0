namespace ObvaNo.VoucherInterfaces.Business.DetailLedgerService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SortOrder", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Data.Paging")]
    public enum SortOrder : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ascending = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Descending = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ObvaNo.com/Facade", ConfigurationName="DetailLedgerService.IDetailLedger")]
    public interface IDetailLedger {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_DetailLedger/GetList", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_DetailLedger/GetListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_DetailLedger/GetListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_DetailLedger/Update", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_DetailLedger/UpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_DetailLedger/UpdateServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void Update(ref DetailLedger entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_DetailLedger/UpdateBatch", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_DetailLedger/UpdateBatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_DetailLedger/UpdateBatchServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void UpdateBatch(ref System.Collections.Generic.List<DetailLedger> updateList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_DetailLedger/Delete", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_DetailLedger/DeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_DetailLedger/DeleteServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void Delete(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetByIDWithSlaveDetailLedgerKind", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetByIDWithSlaveDetailLedgerKindResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetByIDWithSlaveDetailLedgerKindServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        DetailLedger GetByIDWithSlaveDetailLedgerKind(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetNotUsedDetailLedgerList", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetNotUsedDetailLedgerListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetNotUsedDetailLedgerListServiceFaultFault" +
            "", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetNotUsedDetailLedgerList(System.Collections.Generic.List<int> detailLedgerIDList, int userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetListByDetailLedgerKindID", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetListByDetailLedgerKindIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetListByDetailLedgerKindIDServiceFaultFault" +
            "", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetListByDetailLedgerKindID(int detailLedgerKindId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetListByDetailLedgerKindIDList", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetListByDetailLedgerKindIDListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetListByDetailLedgerKindIDListServiceFaultFau" +
            "lt", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetListByDetailLedgerKindIDList(System.Collections.Generic.List<int> detailLedgerKindIdList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetAttributeList", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetAttributeListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetAttributeListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetAttributeList(int detailLedgerKindID, int attributeLevelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetZippedDetailLedgerListByUserAndDetailLedg" +
            "erKind", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetZippedDetailLedgerListByUserAndDetailLedg" +
            "erKindResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetZippedDetailLedgerListByUserAndDetailLedg" +
            "erKindServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        byte[] GetZippedDetailLedgerListByUserAndDetailLedgerKind(int userID, System.Collections.Generic.List<int> detailLedgerKindIDList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetZippedDetailLedgerList", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetZippedDetailLedgerListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetZippedDetailLedgerListServiceFaultFault" +
            "", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        byte[] GetZippedDetailLedgerList(int subLedgerID, int detailLevelKind, int userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/SyncListByServer", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/SyncListByServerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/SyncListByServerServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void SyncListByServer();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetTimeTagListAndSync", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetTimeTagListAndSyncResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetTimeTagListAndSyncServiceFaultFault" +
            "", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<long> GetTimeTagListAndSync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetZippedList", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetZippedListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetZippedListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        byte[] GetZippedList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/InsertNewDetailLedgerList", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/InsertNewDetailLedgerListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/InsertNewDetailLedgerListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        bool InsertNewDetailLedgerList(byte[] detailLedgerBuff);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetDetailLedgerListByCode", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetDetailLedgerListByCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetDetailLedgerListByCodeServiceFaultFault" +
            "", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetDetailLedgerListByCode(System.Collections.Generic.List<long> detailLedgerCodeList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetDetailLedgerListByIgnoreCashe", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetDetailLedgerListByIgnoreCasheResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetDetailLedgerListByIgnoreCasheServiceFaultFa" +
            "ult", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetDetailLedgerListByIgnoreCashe(bool ignoreCache);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleList", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetAccessibleList(int subLedgerID, int detailLevelKind, int userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleListByFilter", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleListByFilterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleListByFilterServiceFaultFault" +
            "", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetAccessibleListByFilter(DetailLedgerFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetZippedAccessibleListByFilter", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetZippedAccessibleListByFilterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetZippedAccessibleListByFilterServiceFaul" +
            "tFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        byte[] GetZippedAccessibleListByFilter(DetailLedgerFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleLiteList", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleLiteListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleLiteListServiceFaultFault" +
            "", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<LiteDetailLedger> GetAccessibleLiteList(DetailLedgerFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetZippedAccessibleLiteList", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetZippedAccessibleLiteListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetZippedAccessibleLiteListServiceFaultFa" +
            "ult", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        byte[] GetZippedAccessibleLiteList(DetailLedgerFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleListByUserID", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleListByUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleListByUserIDServiceFaultFault" +
            "", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetAccessibleListByUserID(int userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleListByUserAndDetailLedgerKind" +
            "", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleListByUserAndDetailLedgerKind" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleListByUserAndDetailLedgerKind" +
            "ServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetAccessibleListByUserAndDetailLedgerKind(int userID, System.Collections.Generic.List<int> detailLedgerKindIDList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleListByIDList", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleListByIDListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetAccessibleListByIDListServiceFaultFaul" +
            "t", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetAccessibleListByIDList(int userID, System.Collections.Generic.List<int> detailLedgerIDList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetByHeaderID", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetByHeaderIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetByHeaderIDServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetByHeaderID(int detailLedgerKindID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetByID", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetByIDServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        DetailLedger GetByID(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetNextCode", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetNextCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetNextCodeServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        long GetNextCode(int detailLedgerKindID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetByIdIgnoreCache", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetByIdIgnoreCacheResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetByIdIgnoreCacheServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        DetailLedger GetByIdIgnoreCache(int id, bool ignoreCache);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetByCode", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetByCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetByCodeServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        DetailLedger GetByCode(long code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetByTitle", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetByTitleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetByTitleServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetByTitle(string title);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetByLatinTitle", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetByLatinTitleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetByLatinTitleServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetByLatinTitle(string latinTitle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/HasRelated", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/HasRelatedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/HasRelatedServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        bool HasRelated(int subLedgerID, int detailLevelKind, int detailLedgerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetMainList", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetMainListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetMainListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetMainList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetMainListForPaging", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetMainListForPagingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetMainListForPagingServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetMainListForPaging(ref PagingEventArgs e);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetMainListForExcel", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetMainListForExcelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetMainListForExcelServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        byte[] GetMainListForExcel(PagingEventArgs e);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetByDetailLedgerKindID", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetByDetailLedgerKindIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetByDetailLedgerKindIDServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        DetailLedger GetByDetailLedgerKindID(int detailLedgerKindId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetUpdatedList", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetUpdatedListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetUpdatedListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetUpdatedList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetPagingList", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetPagingListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetPagingListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetPagingList(ref DataPager dataPagerParam);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/ResetStaticList", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/ResetStaticListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/ResetStaticListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void ResetStaticList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/UpdateListItemByItem", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/UpdateListItemByItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/UpdateListItemByItemServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void UpdateListItemByItem(System.Collections.Generic.List<DetailLedger> updateList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetListForCacheByTimeTag", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetListForCacheByTimeTagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetListForCacheByTimeTagServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetListForCacheByTimeTag(long timeTag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetListForCacheByTimeTagIsMain", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetListForCacheByTimeTagIsMainResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetListForCacheByTimeTagIsMainServiceFaultF" +
            "ault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<DetailLedger> GetListForCacheByTimeTagIsMain(long timeTag, bool isMain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetSlaveDetailLedgerByDetailLedgerID", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetSlaveDetailLedgerByDetailLedgerIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetSlaveDetailLedgerByDetailLedgerIDService" +
            "FaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SlaveDetailLedger> GetSlaveDetailLedgerByDetailLedgerID(int detailLedgerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IDetailLedger/GetSlaveDetailLedgerList", ReplyAction="http://ObvaNo.com/Facade/IDetailLedger/GetSlaveDetailLedgerListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IDetailLedger/GetSlaveDetailLedgerListServiceFaultFaul" +
            "t", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SlaveDetailLedger> GetSlaveDetailLedgerList();
    }
}
