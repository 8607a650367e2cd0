namespace ObvaNo.VoucherInterfaces.Business.JournalVoucherService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AggregateFunction", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Data.Paging")]
    public enum AggregateFunction : byte {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Avg = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Count = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Count_Big = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Max = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Min = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sum = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stdev = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stdevp = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Var = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Varp = 9,
    }
}
