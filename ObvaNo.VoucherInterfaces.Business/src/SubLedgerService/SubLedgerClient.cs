/*
 * Sends every sub-ledger operation to a remote service through a WCF ClientBase channel for the
 * ISubLedger contract, and adds no logic of its own. The constructors decide which endpoint,
 * binding and address the channel uses. Every other method passes its arguments unchanged to
 * base.Channel and returns the service's reply. If the client is not opened explicitly, the
 * channel opens on the first call, so connection errors surface at that call. After a
 * communication failure the client is faulted and must be aborted and replaced rather than reused.
 */
namespace ObvaNo.VoucherInterfaces.Business.SubLedgerService {
    
    
    /// <summary>
    /// Implementing ISubLedger as well as wrapping its channel lets callers depend only on the
    /// interface. Each method here has the same signature as the channel method it calls, so a
    /// change to the contract has to be made in both places.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SubLedgerClient : System.ServiceModel.ClientBase<ISubLedger>, ISubLedger {
        
        /// <summary>
        /// Uses the single client endpoint in the application configuration whose contract is
        /// ISubLedger. If there is no such endpoint, or more than one, construction throws
        /// InvalidOperationException.
        /// </summary>
        public SubLedgerClient() {
        }
        
        /// <summary>
        /// Picks the configured endpoint with this name, which is how a caller chooses among
        /// several endpoints for the same contract.
        /// </summary>
        public SubLedgerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// The binding and behaviours still come from the named endpoint, but this address replaces
        /// the configured one, so the same settings can point at another host.
        /// </summary>
        public SubLedgerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SubLedgerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Needs no configuration entry at all: the caller supplies both binding and address, and
        /// both must match what the service exposes.
        /// </summary>
        public SubLedgerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Returns a list deserialized from the reply, which is a new object on each call, so
        /// changing it does not touch the service's data until it is sent back through an update
        /// method.
        /// </summary>
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger> GetList() {
            return base.Channel.GetList();
        }
        
        /// <summary>
        /// Because the parameter is ref, the entity deserialized from the reply replaces the
        /// caller's reference. Any other variable that still points at the old object keeps the old
        /// values.
        /// </summary>
        public void Update(ref SubLedger entity) {
            base.Channel.Update(ref entity);
        }
        
        /// <summary>
        /// The returned list replaces the caller's list. Results must therefore be read from
        /// updateList after the call, not from items the caller held before it.
        /// </summary>
        public void UpdateBatch(ref System.Collections.Generic.List<SubLedger> updateList) {
            base.Channel.UpdateBatch(ref updateList);
        }
        
        public void Delete(int id) {
            base.Channel.Delete(id);
        }
        
        /// <summary>
        /// All fifteen kind lists share one type and are passed by position, so swapping two
        /// arguments still compiles but sends each list under the wrong parameter. Only entity is
        /// ref; the lists go one way and nothing in them comes back.
        /// </summary>
        public void UpdateWithItem(ref SubLedger entity, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind1List, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind2List, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind3List, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind4List, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind5List, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind6List, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind7List, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind8List, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind9List, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind10List, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind11List, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind12List, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind13List, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind14List, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerDetailLedgerKind> subLedgerDetailLedgerKind15List, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerCurrency> subLedgerCurrencyList, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerCreditSubLedger> creditSubLedgerList) {
            base.Channel.UpdateWithItem(ref entity, subLedgerDetailLedgerKind1List, subLedgerDetailLedgerKind2List, subLedgerDetailLedgerKind3List, subLedgerDetailLedgerKind4List, subLedgerDetailLedgerKind5List, subLedgerDetailLedgerKind6List, subLedgerDetailLedgerKind7List, subLedgerDetailLedgerKind8List, subLedgerDetailLedgerKind9List, subLedgerDetailLedgerKind10List, subLedgerDetailLedgerKind11List, subLedgerDetailLedgerKind12List, subLedgerDetailLedgerKind13List, subLedgerDetailLedgerKind14List, subLedgerDetailLedgerKind15List, subLedgerCurrencyList, creditSubLedgerList);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger> GetAccessibleList(int userID) {
            return base.Channel.GetAccessibleList(userID);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger> GetAccessibleListByGroupLedgerID(int userID, int groupLedgerID) {
            return base.Channel.GetAccessibleListByGroupLedgerID(userID, groupLedgerID);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger> GetByHeaderID(int generalLedgerID) {
            return base.Channel.GetByHeaderID(generalLedgerID);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger> GetByHeaderIDList(System.Collections.Generic.List<int> generalLedgerIDList) {
            return base.Channel.GetByHeaderIDList(generalLedgerIDList);
        }
        
        /// <summary>
        /// Forwards the flag as is; any caching it controls happens on the service side, not in
        /// this client.
        /// </summary>
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger> GetListByIgnoreCache(bool ignoreCache) {
            return base.Channel.GetListByIgnoreCache(ignoreCache);
        }
        
        public SubLedger GetByID(int id) {
            return base.Channel.GetByID(id);
        }
        
        public SubLedger GetByCode(int code) {
            return base.Channel.GetByCode(code);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger> GetByTitle(string title) {
            return base.Channel.GetByTitle(title);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger> GetByLatinTitle(string latinTitle) {
            return base.Channel.GetByLatinTitle(latinTitle);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger> GetCurrencySubLedgerList() {
            return base.Channel.GetCurrencySubLedgerList();
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger> GetByGroupLedgerKindID(System.Collections.Generic.List<int> groupLedgerKindID) {
            return base.Channel.GetByGroupLedgerKindID(groupLedgerKindID);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger> GetByGroupLedgerID(int userID, int groupLedgerID) {
            return base.Channel.GetByGroupLedgerID(userID, groupLedgerID);
        }
        
        public bool HasByGeneralLedgerID(int generalLedgerID) {
            return base.Channel.HasByGeneralLedgerID(generalLedgerID);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedgerCreditSubLedger> GetCreditSubLedgerList(int subLedgerId) {
            return base.Channel.GetCreditSubLedgerList(subLedgerId);
        }
        
        public void ResetStaticList() {
            base.Channel.ResetStaticList();
        }
        
        /// <summary>
        /// The time tag is forwarded unchanged. The client stores no time tag itself, so the caller
        /// must keep the value it wants to pass between calls.
        /// </summary>
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger> GetListForCacheByTimeTag(long timeTag) {
            return base.Channel.GetListForCacheByTimeTag(timeTag);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger> UpdateCacheList() {
            return base.Channel.UpdateCacheList();
        }
        
        /// <summary>
        /// Unlike UpdateBatch, updateList is not passed by ref, so nothing the service changes in
        /// the list is returned to the caller.
        /// </summary>
        public void UpdateListWithSetup(System.Collections.Generic.List<SubLedger> updateList, long lastChangeVersionIndex) {
            base.Channel.UpdateListWithSetup(updateList, lastChangeVersionIndex);
        }
        
        public bool HasSubLedgerTrackNo(int subLedgerID) {
            return base.Channel.HasSubLedgerTrackNo(subLedgerID);
        }
        
        /// <summary>
        /// The method returns void, so validation output can only come back through the replaced
        /// importList, where each item carries ErrorLog, HasErrors and RowError.
        /// </summary>
        public void ValidateImport(ref System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.ChartOfAccountImport> importList) {
            base.Channel.ValidateImport(ref importList);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger> GetProfiteAndLossSubLedgerList() {
            return base.Channel.GetProfiteAndLossSubLedgerList();
        }
        
        /// <summary>
        /// Sends the whole code list in one request, avoiding one GetByCode round trip per code.
        /// </summary>
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.SubLedgerService.SubLedger> GetSubLedgerListByCode(System.Collections.Generic.List<int> subLedgerCodeList) {
            return base.Channel.GetSubLedgerListByCode(subLedgerCodeList);
        }
    }
}
