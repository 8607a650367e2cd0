namespace ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ObvaNo.com/Facade", ConfigurationName="FiscalYearReportPeriodService.IFiscalYearReportPeriod")]
    public interface IFiscalYearReportPeriod {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_FiscalYearReportPeriod/GetList", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_FiscalYearReportPeriod/GetListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_FiscalYearReportPeriod/GetListServiceFaultFault" +
            "", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod[] GetList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_FiscalYearReportPeriod/Update", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_FiscalYearReportPeriod/UpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_FiscalYearReportPeriod/UpdateServiceFaultFault" +
            "", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void Update(ref ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_FiscalYearReportPeriod/UpdateBatch", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_FiscalYearReportPeriod/UpdateBatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_FiscalYearReportPeriod/UpdateBatchServiceFaultF" +
            "ault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void UpdateBatch(ref ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod[] updateList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_FiscalYearReportPeriod/Delete", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_FiscalYearReportPeriod/DeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_FiscalYearReportPeriod/DeleteServiceFaultFault" +
            "", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void Delete(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetByID", ReplyAction="http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetByIDServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod GetByID(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetByFiscalYear", ReplyAction="http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetByFiscalYearResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetByFiscalYearServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod[] GetByFiscalYear(short fiscalYear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetByTitle", ReplyAction="http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetByTitleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetByTitleServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod[] GetByTitle(string title);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetListByFiscalYearBranchID", ReplyAction="http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetListByFiscalYearBranchIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetListByFiscalYearBranchIDSe" +
            "rviceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod[] GetListByFiscalYearBranchID(int branchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetListByKindIdFiscalYearBranchId" +
            "", ReplyAction="http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetListByKindIdFiscalYearBranchIdResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFiscalYearReportPeriod/GetListByKindIdFiscalYearBranchId" +
            "ServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService.FiscalYearReportPeriod[] GetListByKindIdFiscalYearBranchId(int kindId, short fiscalYear, System.Nullable<int> branchId);
    }
}
