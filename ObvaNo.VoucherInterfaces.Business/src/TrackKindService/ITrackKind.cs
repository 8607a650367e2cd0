namespace ObvaNo.VoucherInterfaces.Business.TrackKindService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ObvaNo.com/Facade", ConfigurationName="TrackKindService.ITrackKind")]
    public interface ITrackKind {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_TrackKind/GetList", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_TrackKind/GetListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_TrackKind/GetListServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        System.Collections.Generic.List<TrackKind> GetList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_TrackKind/Update", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_TrackKind/UpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_TrackKind/UpdateServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void Update(ref TrackKind entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_TrackKind/UpdateBatch", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_TrackKind/UpdateBatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_TrackKind/UpdateBatchServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void UpdateBatch(ref System.Collections.Generic.List<TrackKind> updateList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ObvaNo.com/Facade/IFacadeBaseOf_TrackKind/Delete", ReplyAction="http://ObvaNo.com/Facade/IFacadeBaseOf_TrackKind/DeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObvaNo.Framework.WcfUtil.ServiceFault), Action="http://ObvaNo.com/Facade/IFacadeBaseOf_TrackKind/DeleteServiceFaultFault", Name="ServiceFault", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Framework.WcfUtil")]
        void Delete(int id);
    }
}
