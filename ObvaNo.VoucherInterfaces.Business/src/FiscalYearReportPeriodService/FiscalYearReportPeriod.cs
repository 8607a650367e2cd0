namespace ObvaNo.VoucherInterfaces.Business.FiscalYearReportPeriodService {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FiscalYearReportPeriod", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Common.DataModel")]
    public class FiscalYearReportPeriod : EntityBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BranchIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CalculationPeriodKindIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short FiscalYearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FiscalYearBranchIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KindIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportPeriodKindTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BranchID {
            get {
                return this.BranchIDField;
            }
            set {
                if ((this.BranchIDField.Equals(value) != true)) {
                    this.BranchIDField = value;
                    this.RaisePropertyChanged("BranchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CalculationPeriodKindID {
            get {
                return this.CalculationPeriodKindIDField;
            }
            set {
                if ((this.CalculationPeriodKindIDField.Equals(value) != true)) {
                    this.CalculationPeriodKindIDField = value;
                    this.RaisePropertyChanged("CalculationPeriodKindID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short FiscalYear {
            get {
                return this.FiscalYearField;
            }
            set {
                if ((this.FiscalYearField.Equals(value) != true)) {
                    this.FiscalYearField = value;
                    this.RaisePropertyChanged("FiscalYear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FiscalYearBranchID {
            get {
                return this.FiscalYearBranchIDField;
            }
            set {
                if ((this.FiscalYearBranchIDField.Equals(value) != true)) {
                    this.FiscalYearBranchIDField = value;
                    this.RaisePropertyChanged("FiscalYearBranchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KindID {
            get {
                return this.KindIDField;
            }
            set {
                if ((this.KindIDField.Equals(value) != true)) {
                    this.KindIDField = value;
                    this.RaisePropertyChanged("KindID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportPeriodKindTitle {
            get {
                return this.ReportPeriodKindTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportPeriodKindTitleField, value) != true)) {
                    this.ReportPeriodKindTitleField = value;
                    this.RaisePropertyChanged("ReportPeriodKindTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
    }
}
