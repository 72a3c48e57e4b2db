namespace BELRATO.KcomService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FinalStatus", Namespace="http://schemas.datacontract.org/2004/07/IFinalPDF")]
    public enum FinalStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Insert = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wait = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Create = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PdfStamp = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 5,
    }
}
