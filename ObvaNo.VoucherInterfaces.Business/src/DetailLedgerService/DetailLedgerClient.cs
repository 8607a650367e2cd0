using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using ObvaNo.VoucherInterfaces.Business.DetailLedgerService;

namespace ObvaNo.VoucherInterfaces.Business.DetailLedgerService
{
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DetailLedgerClient : ClientBase<IDetailLedger>, IDetailLedger
    {
    
        public DetailLedgerClient() 
        {
        }
    
        public DetailLedgerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
    
        public DetailLedgerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
    
        public DetailLedgerClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
    
        public DetailLedgerClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        public System.Collections.Generic.List<DetailLedger> GetList()
        {
            return base.Channel.GetList();
        }
        public void Update(ref DetailLedger entity)
        {
            base.Channel.Update(ref entity);
        }
        public void UpdateBatch(ref System.Collections.Generic.List<DetailLedger> updateList)
        {
            base.Channel.UpdateBatch(ref updateList);
        }
        public void Delete(int id)
        {
            base.Channel.Delete(id);
        }
        public DetailLedger GetByIDWithSlaveDetailLedgerKind(int id)
        {
            return base.Channel.GetByIDWithSlaveDetailLedgerKind(id);
        }
        public System.Collections.Generic.List<DetailLedger> GetNotUsedDetailLedgerList(System.Collections.Generic.List<int> detailLedgerIDList, int userID)
        {
            return base.Channel.GetNotUsedDetailLedgerList(detailLedgerIDList, userID);
        }
        public System.Collections.Generic.List<DetailLedger> GetListByDetailLedgerKindID(int detailLedgerKindId)
        {
            return base.Channel.GetListByDetailLedgerKindID(detailLedgerKindId);
        }
        public System.Collections.Generic.List<DetailLedger> GetListByDetailLedgerKindIDList(System.Collections.Generic.List<int> detailLedgerKindIdList)
        {
            return base.Channel.GetListByDetailLedgerKindIDList(detailLedgerKindIdList);
        }
        public System.Collections.Generic.List<DetailLedger> GetAttributeList(int detailLedgerKindID, int attributeLevelID)
        {
            return base.Channel.GetAttributeList(detailLedgerKindID, attributeLevelID);
        }
        public byte[] GetZippedDetailLedgerListByUserAndDetailLedgerKind(int userID, System.Collections.Generic.List<int> detailLedgerKindIDList)
        {
            return base.Channel.GetZippedDetailLedgerListByUserAndDetailLedgerKind(userID, detailLedgerKindIDList);
        }
        public byte[] GetZippedDetailLedgerList(int subLedgerID, int detailLevelKind, int userID)
        {
            return base.Channel.GetZippedDetailLedgerList(subLedgerID, detailLevelKind, userID);
        }
        public void SyncListByServer()
        {
            base.Channel.SyncListByServer();
        }
        public System.Collections.Generic.List<long> GetTimeTagListAndSync()
        {
            return base.Channel.GetTimeTagListAndSync();
        }
        public byte[] GetZippedList()
        {
            return base.Channel.GetZippedList();
        }
        public bool InsertNewDetailLedgerList(byte[] detailLedgerBuff)
        {
            return base.Channel.InsertNewDetailLedgerList(detailLedgerBuff);
        }
        public System.Collections.Generic.List<DetailLedger> GetDetailLedgerListByCode(System.Collections.Generic.List<long> detailLedgerCodeList)
        {
            return base.Channel.GetDetailLedgerListByCode(detailLedgerCodeList);
        }
        public System.Collections.Generic.List<DetailLedger> GetDetailLedgerListByIgnoreCashe(bool ignoreCache)
        {
            return base.Channel.GetDetailLedgerListByIgnoreCashe(ignoreCache);
        }
        public System.Collections.Generic.List<DetailLedger> GetAccessibleList(int subLedgerID, int detailLevelKind, int userID)
        {
            return base.Channel.GetAccessibleList(subLedgerID, detailLevelKind, userID);
        }
        public System.Collections.Generic.List<DetailLedger> GetAccessibleListByFilter(DetailLedgerFilter filter)
        {
            return base.Channel.GetAccessibleListByFilter(filter);
        }
        public byte[] GetZippedAccessibleListByFilter(DetailLedgerFilter filter)
        {
            return base.Channel.GetZippedAccessibleListByFilter(filter);
        }
        public System.Collections.Generic.List<LiteDetailLedger> GetAccessibleLiteList(DetailLedgerFilter filter)
        {
            return base.Channel.GetAccessibleLiteList(filter);
        }
        public byte[] GetZippedAccessibleLiteList(DetailLedgerFilter filter)
        {
            return base.Channel.GetZippedAccessibleLiteList(filter);
        }
        public System.Collections.Generic.List<DetailLedger> GetAccessibleListByUserID(int userID)
        {
            return base.Channel.GetAccessibleListByUserID(userID);
        }
        public System.Collections.Generic.List<DetailLedger> GetAccessibleListByUserAndDetailLedgerKind(int userID, System.Collections.Generic.List<int> detailLedgerKindIDList)
        {
            return base.Channel.GetAccessibleListByUserAndDetailLedgerKind(userID, detailLedgerKindIDList);
        }
        public System.Collections.Generic.List<DetailLedger> GetAccessibleListByIDList(int userID, System.Collections.Generic.List<int> detailLedgerIDList)
        {
            return base.Channel.GetAccessibleListByIDList(userID, detailLedgerIDList);
        }
        public System.Collections.Generic.List<DetailLedger> GetByHeaderID(int detailLedgerKindID)
        {
            return base.Channel.GetByHeaderID(detailLedgerKindID);
        }
        public DetailLedger GetByID(int id)
        {
            return base.Channel.GetByID(id);
        }
        public long GetNextCode(int detailLedgerKindID)
        {
            return base.Channel.GetNextCode(detailLedgerKindID);
        }
        public DetailLedger GetByIdIgnoreCache(int id, bool ignoreCache)
        {
            return base.Channel.GetByIdIgnoreCache(id, ignoreCache);
        }
        public DetailLedger GetByCode(long code)
        {
            return base.Channel.GetByCode(code);
        }
        public System.Collections.Generic.List<DetailLedger> GetByTitle(string title)
        {
            return base.Channel.GetByTitle(title);
        }
        public System.Collections.Generic.List<DetailLedger> GetByLatinTitle(string latinTitle)
        {
            return base.Channel.GetByLatinTitle(latinTitle);
        }
        public bool HasRelated(int subLedgerID, int detailLevelKind, int detailLedgerID)
        {
            return base.Channel.HasRelated(subLedgerID, detailLevelKind, detailLedgerID);
        }
        public System.Collections.Generic.List<DetailLedger> GetMainList()
        {
            return base.Channel.GetMainList();
        }
        public System.Collections.Generic.List<DetailLedger> GetMainListForPaging(ref PagingEventArgs e)
        {
            return base.Channel.GetMainListForPaging(ref e);
        }
        public byte[] GetMainListForExcel(PagingEventArgs e)
        {
            return base.Channel.GetMainListForExcel(e);
        }
        public DetailLedger GetByDetailLedgerKindID(int detailLedgerKindId)
        {
            return base.Channel.GetByDetailLedgerKindID(detailLedgerKindId);
        }
        public System.Collections.Generic.List<DetailLedger> GetUpdatedList()
        {
            return base.Channel.GetUpdatedList();
        }
        public System.Collections.Generic.List<DetailLedger> GetPagingList(ref DataPager dataPagerParam)
        {
            return base.Channel.GetPagingList(ref dataPagerParam);
        }
        public void ResetStaticList()
        {
            base.Channel.ResetStaticList();
        }
        public void UpdateListItemByItem(System.Collections.Generic.List<DetailLedger> updateList)
        {
            base.Channel.UpdateListItemByItem(updateList);
        }
        public System.Collections.Generic.List<DetailLedger> GetListForCacheByTimeTag(long timeTag)
        {
            return base.Channel.GetListForCacheByTimeTag(timeTag);
        }
        public System.Collections.Generic.List<DetailLedger> GetListForCacheByTimeTagIsMain(long timeTag, bool isMain)
        {
            return base.Channel.GetListForCacheByTimeTagIsMain(timeTag, isMain);
        }
        public System.Collections.Generic.List<SlaveDetailLedger> GetSlaveDetailLedgerByDetailLedgerID(int detailLedgerID)
        {
            return base.Channel.GetSlaveDetailLedgerByDetailLedgerID(detailLedgerID);
        }
        public System.Collections.Generic.List<SlaveDetailLedger> GetSlaveDetailLedgerList()
        {
            return base.Channel.GetSlaveDetailLedgerList();
        }
    }
}
