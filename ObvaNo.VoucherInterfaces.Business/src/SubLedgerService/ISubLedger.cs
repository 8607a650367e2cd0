namespace ObvaNo.VoucherInterfaces.Business.SubLedgerService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ObvaNo.com/Facade", ConfigurationName="SubLedgerService.ISubLedger")]
    public interface ISubLedger {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_SubLedger/GetList", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_SubLedger/GetListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_SubLedger/GetListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedger> GetList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_SubLedger/Update", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_SubLedger/UpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_SubLedger/UpdateServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void Update(ref SubLedger entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_SubLedger/UpdateBatch", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_SubLedger/UpdateBatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_SubLedger/UpdateBatchServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void UpdateBatch(ref System.Collections.Generic.List<SubLedger> updateList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_SubLedger/Delete", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_SubLedger/DeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_SubLedger/DeleteServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void Delete(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/UpdateWithItem", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/UpdateWithItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/UpdateWithItemServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void UpdateWithItem(ref SubLedger entity, System.Collections.Generic.List<SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind1List, System.Collections.Generic.List<SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind2List, System.Collections.Generic.List<SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind3List, System.Collections.Generic.List<SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind4List, System.Collections.Generic.List<SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind5List, System.Collections.Generic.List<SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind6List, System.Collections.Generic.List<SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind7List, System.Collections.Generic.List<SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind8List, System.Collections.Generic.List<SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind9List, System.Collections.Generic.List<SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind10List, System.Collections.Generic.List<SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind11List, System.Collections.Generic.List<SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind12List, System.Collections.Generic.List<SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind13List, System.Collections.Generic.List<SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind14List, System.Collections.Generic.List<SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind15List, System.Collections.Generic.List<SubLedgerCurrency> subLedgerCurrencyList, System.Collections.Generic.List<SubLedgerCreditSubLedger> creditSubLedgerList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetAccessibleList", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetAccessibleListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetAccessibleListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedger> GetAccessibleList(int userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetAccessibleListByGroupLedgerID", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetAccessibleListByGroupLedgerIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetAccessibleListByGroupLedgerIDServiceFaultFault" +
            "", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedger> GetAccessibleListByGroupLedgerID(int userID, int groupLedgerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetByHeaderID", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetByHeaderIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetByHeaderIDServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedger> GetByHeaderID(int generalLedgerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetByHeaderIDList", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetByHeaderIDListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetByHeaderIDListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedger> GetByHeaderIDList(System.Collections.Generic.List<int> generalLedgerIDList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetListByIgnoreCache", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetListByIgnoreCacheResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetListByIgnoreCacheServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedger> GetListByIgnoreCache(bool ignoreCache);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetByID", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetByIDServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        SubLedger GetByID(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetByCode", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetByCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetByCodeServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        SubLedger GetByCode(int code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetByTitle", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetByTitleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetByTitleServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedger> GetByTitle(string title);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetByLatinTitle", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetByLatinTitleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetByLatinTitleServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedger> GetByLatinTitle(string latinTitle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetCurrencySubLedgerList", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetCurrencySubLedgerListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetCurrencySubLedgerListServiceFaultFault" +
            "", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedger> GetCurrencySubLedgerList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetByGroupLedgerKindID", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetByGroupLedgerKindIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetByGroupLedgerKindIDServiceFaultFault" +
            "", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedger> GetByGroupLedgerKindID(System.Collections.Generic.List<int> groupLedgerKindID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetByGroupLedgerID", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetByGroupLedgerIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetByGroupLedgerIDServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedger> GetByGroupLedgerID(int userID, int groupLedgerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/HasByGeneralLedgerID", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/HasByGeneralLedgerIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/HasByGeneralLedgerIDServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        bool HasByGeneralLedgerID(int generalLedgerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetCreditSubLedgerList", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetCreditSubLedgerListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetCreditSubLedgerListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedgerCreditSubLedger> GetCreditSubLedgerList(int subLedgerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/ResetStaticList", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/ResetStaticListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/ResetStaticListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void ResetStaticList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetListForCacheByTimeTag", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetListForCacheByTimeTagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetListForCacheByTimeTagServiceFaultFaul" +
            "t", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedger> GetListForCacheByTimeTag(long timeTag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/UpdateCacheList", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/UpdateCacheListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/UpdateCacheListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedger> UpdateCacheList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/UpdateListWithSetup", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/UpdateListWithSetupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/UpdateListWithSetupServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void UpdateListWithSetup(System.Collections.Generic.List<SubLedger> updateList, long lastChangeVersionIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/HasSubLedgerTrackNo", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/HasSubLedgerTrackNoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/HasSubLedgerTrackNoServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        bool HasSubLedgerTrackNo(int subLedgerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/ValidateImport", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/ValidateImportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/ValidateImportServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void ValidateImport(ref System.Collections.Generic.List<ChartOfAccountImport> importList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetProfiteAndLossSubLedgerList", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetProfiteAndLossSubLedgerListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetProfiteAndLossSubLedgerListServiceFault" +
            "Fault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedger> GetProfiteAndLossSubLedgerList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/ISubLedger/GetSubLedgerListByCode", ReplyAction="http://ObvaNo.com/Facade/ISubLedger/GetSubLedgerListByCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/ISubLedger/GetSubLedgerListByCodeServiceFaultFaul" +
            "t", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<SubLedger> GetSubLedgerListByCode(System.Collections.Generic.List<int> subLedgerCodeList);
    }
}
