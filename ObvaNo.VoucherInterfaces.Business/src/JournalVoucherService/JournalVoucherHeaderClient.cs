namespace ObvaNo.VoucherInterfaces.Business.JournalVoucherService {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ElectronicJournalVoucher", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel.Voucher")]
    public class ElectronicJournalVoucher : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CreditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DebitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GeneralLedgerCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GeneralLedgerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeneralLedgerTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RowNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubLedgerCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubLedgerTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime VoucherDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VoucherDateShamsiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VoucherNoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Credit {
            get {
                return this.CreditField;
            }
            set {
                if ((this.CreditField.Equals(value) != true)) {
                    this.CreditField = value;
                    this.RaisePropertyChanged("Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Debit {
            get {
                return this.DebitField;
            }
            set {
                if ((this.DebitField.Equals(value) != true)) {
                    this.DebitField = value;
                    this.RaisePropertyChanged("Debit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GeneralLedgerCode {
            get {
                return this.GeneralLedgerCodeField;
            }
            set {
                if ((this.GeneralLedgerCodeField.Equals(value) != true)) {
                    this.GeneralLedgerCodeField = value;
                    this.RaisePropertyChanged("GeneralLedgerCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GeneralLedgerID {
            get {
                return this.GeneralLedgerIDField;
            }
            set {
                if ((this.GeneralLedgerIDField.Equals(value) != true)) {
                    this.GeneralLedgerIDField = value;
                    this.RaisePropertyChanged("GeneralLedgerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GeneralLedgerTitle {
            get {
                return this.GeneralLedgerTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.GeneralLedgerTitleField, value) != true)) {
                    this.GeneralLedgerTitleField = value;
                    this.RaisePropertyChanged("GeneralLedgerTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price {
            get {
                return this.PriceField;
            }
            set {
                if ((this.PriceField.Equals(value) != true)) {
                    this.PriceField = value;
                    this.RaisePropertyChanged("Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RowNumber {
            get {
                return this.RowNumberField;
            }
            set {
                if ((this.RowNumberField.Equals(value) != true)) {
                    this.RowNumberField = value;
                    this.RaisePropertyChanged("RowNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SubLedgerCode {
            get {
                return this.SubLedgerCodeField;
            }
            set {
                if ((this.SubLedgerCodeField.Equals(value) != true)) {
                    this.SubLedgerCodeField = value;
                    this.RaisePropertyChanged("SubLedgerCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubLedgerTitle {
            get {
                return this.SubLedgerTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.SubLedgerTitleField, value) != true)) {
                    this.SubLedgerTitleField = value;
                    this.RaisePropertyChanged("SubLedgerTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime VoucherDate {
            get {
                return this.VoucherDateField;
            }
            set {
                if ((this.VoucherDateField.Equals(value) != true)) {
                    this.VoucherDateField = value;
                    this.RaisePropertyChanged("VoucherDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VoucherDateShamsi {
            get {
                return this.VoucherDateShamsiField;
            }
            set {
                if ((object.ReferenceEquals(this.VoucherDateShamsiField, value) != true)) {
                    this.VoucherDateShamsiField = value;
                    this.RaisePropertyChanged("VoucherDateShamsi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VoucherNo {
            get {
                return this.VoucherNoField;
            }
            set {
                if ((this.VoucherNoField.Equals(value) != true)) {
                    this.VoucherNoField = value;
                    this.RaisePropertyChanged("VoucherNo");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace ObvaNo.VoucherInterfaces.Business.JournalVoucherService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class JournalVoucherHeaderClient : System.ServiceModel.ClientBase<JournalVoucherService.IJournalVoucherHeader>, JournalVoucherService.IJournalVoucherHeader {
        
        public JournalVoucherHeaderClient() {
        }
        
        public JournalVoucherHeaderClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public JournalVoucherHeaderClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public JournalVoucherHeaderClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public JournalVoucherHeaderClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> GetList() {
            return base.Channel.GetList();
        }
        
        public void Update(ref ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader entity) {
            base.Channel.Update(ref entity);
        }
        
        public void UpdateBatch(ref System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> updateList) {
            base.Channel.UpdateBatch(ref updateList);
        }
        
        public void Delete(int id) {
            base.Channel.Delete(id);
        }
        
        public ObvaNo.VoucherInterfaces.Business.JournalVoucherService.DefaultMessageOutput GetDefaultMessage(int voucherHeaderID) {
            return base.Channel.GetDefaultMessage(voucherHeaderID);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.ElectronicJournalVoucher> GetElectronicJournalVouchers(System.DateTime fromDate, System.DateTime toDate, System.Collections.Generic.List<int> generalVoucherIdList) {
            return base.Channel.GetElectronicJournalVouchers(fromDate, toDate, generalVoucherIdList);
        }
        
        public void UpdateListByHeaderList(System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> journalVoucherList) {
            base.Channel.UpdateListByHeaderList(journalVoucherList);
        }
        
        public ObvaNo.Utility.GenericResponse UpdateBulkList(ref System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> journalVoucherList) {
            return base.Channel.UpdateBulkList(ref journalVoucherList);
        }
        
        public byte[] GetZippedByID(int id) {
            return base.Channel.GetZippedByID(id);
        }
        
        public void UpdateWithDetailLedger(ref System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> entity, bool transferToHolding) {
            base.Channel.UpdateWithDetailLedger(ref entity, transferToHolding);
        }
        
        public ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader GetNextVoucher(int branchId, short fiscalYear, int voucherNo) {
            return base.Channel.GetNextVoucher(branchId, fiscalYear, voucherNo);
        }
        
        public ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader GetPreviousVoucher(int branchId, short fiscalYear, int voucherNo) {
            return base.Channel.GetPreviousVoucher(branchId, fiscalYear, voucherNo);
        }
        
        public ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader GetFirstVoucher(int branchId, short fiscalYear) {
            return base.Channel.GetFirstVoucher(branchId, fiscalYear);
        }
        
        public ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader GetLastVoucher(int branchId, short fiscalYear) {
            return base.Channel.GetLastVoucher(branchId, fiscalYear);
        }
        
        public bool IsDetailLedgerUsed(int detailLedgerID) {
            return base.Channel.IsDetailLedgerUsed(detailLedgerID);
        }
        
        public bool HasAnyByFiscalYear(short fiscalYear) {
            return base.Channel.HasAnyByFiscalYear(fiscalYear);
        }
        
        public void Transfer(ref System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> entity) {
            base.Channel.Transfer(ref entity);
        }
        
        public void InsertVoucher(ref ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader entity) {
            base.Channel.InsertVoucher(ref entity);
        }
        
        public byte[] InsertVoucherList(byte[] entityBuff) {
            return base.Channel.InsertVoucherList(entityBuff);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> GetConsolidationList(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter) {
            return base.Channel.GetConsolidationList(filter);
        }
        
        public void CheckGeneralVoucherValidation(System.Collections.Generic.List<int> branchIdList, int generalVoucherID) {
            base.Channel.CheckGeneralVoucherValidation(branchIdList, generalVoucherID);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> GetListByGeneralVoucherID(System.Collections.Generic.List<int> branchIdList, int generalVoucherID) {
            return base.Channel.GetListByGeneralVoucherID(branchIdList, generalVoucherID);
        }
        
        public void UpdateWithService(System.DateTime jounalVoucherDate, string journalVoucherComment, System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherDetailService> jounalVoucherDetailList) {
            base.Channel.UpdateWithService(jounalVoucherDate, journalVoucherComment, jounalVoucherDetailList);
        }
        
        public bool CheckIfHasAnyVoucherInLastYear(int branchID, short fiscalYear) {
            return base.Channel.CheckIfHasAnyVoucherInLastYear(branchID, fiscalYear);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherDetail> GetDoCloseBalanceSheet(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter) {
            return base.Channel.GetDoCloseBalanceSheet(filter);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.DetailJournalVoucherDetail> GetDoCloseBalanceSheetMultiLevel(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter) {
            return base.Channel.GetDoCloseBalanceSheetMultiLevel(filter);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> GetNotTransferedVoucherList(int branchCode, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetNotTransferedVoucherList(branchCode, fromDate, toDate);
        }
        
        public void UpdateAllStateKind(ref System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> updateList, int stateKind, ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter) {
            base.Channel.UpdateAllStateKind(ref updateList, stateKind, filter);
        }
        
        public decimal GetSystemRemain(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter) {
            return base.Channel.GetSystemRemain(filter);
        }
        
        public decimal GetBankRemain(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter) {
            return base.Channel.GetBankRemain(filter);
        }
        
        public string CheckBudgetWarningValidation(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader journalVoucherHeader) {
            return base.Channel.CheckBudgetWarningValidation(journalVoucherHeader);
        }
        
        public string CheckBudgetWarningValidationList(System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> journalVoucherHeader) {
            return base.Channel.CheckBudgetWarningValidationList(journalVoucherHeader);
        }
        
        public ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader GetItem(int id, int destinationBranchId) {
            return base.Channel.GetItem(id, destinationBranchId);
        }
        
        public void ConfirmListByProcedure(System.Collections.Generic.List<int> journalVoucherHeaderIdList, int userId) {
            base.Channel.ConfirmListByProcedure(journalVoucherHeaderIdList, userId);
        }
        
        public bool CheckVoucherExists(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader entity, int detailLevelLength) {
            return base.Channel.CheckVoucherExists(entity, detailLevelLength);
        }
        
        public bool HasAnyByFiscalYearFiscalMonth(short fiscalYear, byte fiscalMonth, int voucherKindId) {
            return base.Channel.HasAnyByFiscalYearFiscalMonth(fiscalYear, fiscalMonth, voucherKindId);
        }
        
        public byte[] GetMainListExcel(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter, ref ObvaNo.VoucherInterfaces.Business.JournalVoucherService.PagingEventArgs e) {
            return base.Channel.GetMainListExcel(filter, ref e);
        }
        
        public byte[] GetListJson(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter, ref ObvaNo.VoucherInterfaces.Business.JournalVoucherService.PagingEventArgs e) {
            return base.Channel.GetListJson(filter, ref e);
        }
        
        public bool SaleExistInTtmsHistory(int voucherHeaderId) {
            return base.Channel.SaleExistInTtmsHistory(voucherHeaderId);
        }
        
        public bool InventoryExistInTtmsHistory(int voucherHeaderId) {
            return base.Channel.InventoryExistInTtmsHistory(voucherHeaderId);
        }
        
        public void UpdateList(System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> journalVoucherList) {
            base.Channel.UpdateList(journalVoucherList);
        }
        
        public void UpdateJournalVoucherDetailComment(System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherDetailCommentList> journalVoucherDetailCommentList, int voucherHeaderId, int userEditorId) {
            base.Channel.UpdateJournalVoucherDetailComment(journalVoucherDetailCommentList, voucherHeaderId, userEditorId);
        }
        
        public int CheckJournalVouchers(System.DateTime fromVoucherDate, System.DateTime toVoucherDate, System.Nullable<int> fromVoucherNo, System.Nullable<int> toVoucherNo, short currentYear, int currentBranchID) {
            return base.Channel.CheckJournalVouchers(fromVoucherDate, toVoucherDate, fromVoucherNo, toVoucherNo, currentYear, currentBranchID);
        }
        
        public ObvaNo.VoucherInterfaces.Business.JournalVoucherService.GeneralVoucherInfo GetGeneralVoucherInfo(short fiscalYear) {
            return base.Channel.GetGeneralVoucherInfo(fiscalYear);
        }
        
        public ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader GetByID(int id) {
            return base.Channel.GetByID(id);
        }
        
        public ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader GetByVoucherNo(int fiscalYear, int branchId, int voucherNo) {
            return base.Channel.GetByVoucherNo(fiscalYear, branchId, voucherNo);
        }
        
        public ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader GetByVoucherDate(int fiscalYear, int branchId, int voucherNo) {
            return base.Channel.GetByVoucherDate(fiscalYear, branchId, voucherNo);
        }
        
        public System.Collections.Generic.List<JournalVoucherService.JournalVoucherHeader> GetByFixDate(System.DateTime voucherDate) {
            return base.Channel.GetByFixDate(voucherDate);
        }
        
        public bool GetByJournalVoucherKindID(int journalVoucherKindID) {
            return base.Channel.GetByJournalVoucherKindID(journalVoucherKindID);
        }
        
        public ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader GetByFiscalYear(short fiscalYear) {
            return base.Channel.GetByFiscalYear(fiscalYear);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> GetListByIDs(System.Collections.Generic.List<int> JournalVoucherHeaderIDList) {
            return base.Channel.GetListByIDs(JournalVoucherHeaderIDList);
        }
        
        public void DeleteList(System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> deletedList) {
            base.Channel.DeleteList(deletedList);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> GetFilteredList(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter) {
            return base.Channel.GetFilteredList(filter);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> GetFilteredListForPaging(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter, ref ObvaNo.VoucherInterfaces.Business.JournalVoucherService.PagingEventArgs e) {
            return base.Channel.GetFilteredListForPaging(filter, ref e);
        }
        
        public bool CanEdit(int voucherHeaderID) {
            return base.Channel.CanEdit(voucherHeaderID);
        }
        
        public bool CanDelete(int voucherHeaderID) {
            return base.Channel.CanDelete(voucherHeaderID);
        }
        
        public bool IsApprove(int voucherHeaderID) {
            return base.Channel.IsApprove(voucherHeaderID);
        }
        
        public System.DateTime GetMaxApproveDate(int branchID, short fiscalYear) {
            return base.Channel.GetMaxApproveDate(branchID, fiscalYear);
        }
        
        public bool HasAnyTempVoucher(System.Collections.Generic.List<int> branchIdList, short fiscalYear, System.DateTime toDate) {
            return base.Channel.HasAnyTempVoucher(branchIdList, fiscalYear, toDate);
        }
        
        public void Inspection(System.Collections.Generic.List<int> idList, int userId) {
            base.Channel.Inspection(idList, userId);
        }
        
        public void Confirm(ref ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader entity, int userId) {
            base.Channel.Confirm(ref entity, userId);
        }
        
        public void ConfirmList(ref System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> entity, int userId) {
            base.Channel.ConfirmList(ref entity, userId);
        }
        
        public void ReturnConfirm(ref ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader entity, int userId) {
            base.Channel.ReturnConfirm(ref entity, userId);
        }
        
        public void ReturnConfirmList(ref System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherHeader> entity, int userId) {
            base.Channel.ReturnConfirmList(ref entity, userId);
        }
        
        public void Approve(System.Collections.Generic.List<int> branchIdList, int fiscalYear, System.DateTime toDate, int userId) {
            base.Channel.Approve(branchIdList, fiscalYear, toDate, userId);
        }
        
        public bool HasNotApproveVoucher(System.Collections.Generic.List<int> branchIdList, short fiscalYear, System.DateTime toDate) {
            return base.Channel.HasNotApproveVoucher(branchIdList, fiscalYear, toDate);
        }
        
        public void Renumber(int fiscalYear) {
            base.Channel.Renumber(fiscalYear);
        }
        
        public int RenumberByNumbering(short fiscalYear, int branchId, int journalVoucherKindId, System.Nullable<int> feild1ID) {
            return base.Channel.RenumberByNumbering(fiscalYear, branchId, journalVoucherKindId, feild1ID);
        }
        
        public void Swap(int firstJournalVoucherHeaderID, int secondJournalVoucherHeaderID) {
            base.Channel.Swap(firstJournalVoucherHeaderID, secondJournalVoucherHeaderID);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.DetailJournalVoucherDetail> GetDetailJournalVoucherDetailListByFilter(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter) {
            return base.Channel.GetDetailJournalVoucherDetailListByFilter(filter);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherDetail> GetDoCloseList3Level(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter) {
            return base.Channel.GetDoCloseList3Level(filter);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.DetailJournalVoucherDetail> GetDoCloseList(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter, int AccountLevelCount) {
            return base.Channel.GetDoCloseList(filter, AccountLevelCount);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherDetail> GetDoCloseLastAdjustList3Level(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter) {
            return base.Channel.GetDoCloseLastAdjustList3Level(filter);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.DetailJournalVoucherDetail> GetDoCloseLastAdjustList(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter, int AccountLevelCount) {
            return base.Channel.GetDoCloseLastAdjustList(filter, AccountLevelCount);
        }
        
        public decimal GetCustomerRemaining(System.Collections.Generic.List<int> SubLedgerIDList, int AccountLevel, int DetailLedgerID) {
            return base.Channel.GetCustomerRemaining(SubLedgerIDList, AccountLevel, DetailLedgerID);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherDetail> GetVoucherDetailListByHeaderIDList(System.Collections.Generic.List<int> headerIdList) {
            return base.Channel.GetVoucherDetailListByHeaderIDList(headerIdList);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.DetailJournalVoucherDetail> GetDetailVoucherDetailListByHeaderIDList(System.Collections.Generic.List<int> headerIdList) {
            return base.Channel.GetDetailVoucherDetailListByHeaderIDList(headerIdList);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherDetail> GetVoucherDetailCurrencyList(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter) {
            return base.Channel.GetVoucherDetailCurrencyList(filter);
        }
        
        public System.Collections.Generic.List<ObvaNo.VoucherInterfaces.Business.JournalVoucherService.DetailJournalVoucherDetail> GetDetailVoucherDetailCurrencyList(ObvaNo.VoucherInterfaces.Business.JournalVoucherService.JournalVoucherFilter filter) {
            return base.Channel.GetDetailVoucherDetailCurrencyList(filter);
        }
        
        public void DeleteByHuman(int id) {
            base.Channel.DeleteByHuman(id);
        }
    }
}
