namespace SE_iLOQ_Integration.SeExpService {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddRecord", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddRecordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Logon LD;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long nTableID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public long nSiteID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string strXML;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public long nNewID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public long nErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string strErrorXML;
        
        public AddRecordRequest() {
        }
        
        public AddRecordRequest(Logon LD, long nTableID, long nSiteID, string strXML, long nNewID, long nErrorCode, string strErrorXML) {
            this.LD = LD;
            this.nTableID = nTableID;
            this.nSiteID = nSiteID;
            this.strXML = strXML;
            this.nNewID = nNewID;
            this.nErrorCode = nErrorCode;
            this.strErrorXML = strErrorXML;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddRecordResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddRecordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool AddRecordResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long nNewID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public long nErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string strErrorXML;
        
        public AddRecordResponse() {
        }
        
        public AddRecordResponse(bool AddRecordResult, long nNewID, long nErrorCode, string strErrorXML) {
            this.AddRecordResult = AddRecordResult;
            this.nNewID = nNewID;
            this.nErrorCode = nErrorCode;
            this.strErrorXML = strErrorXML;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddRecordSC", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddRecordSCRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Logon LD;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long nTableID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public long nSiteID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public long nControllerID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string strXML;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public long nNewID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public long nErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string strErrorXML;
        
        public AddRecordSCRequest() {
        }
        
        public AddRecordSCRequest(Logon LD, long nTableID, long nSiteID, long nControllerID, string strXML, long nNewID, long nErrorCode, string strErrorXML) {
            this.LD = LD;
            this.nTableID = nTableID;
            this.nSiteID = nSiteID;
            this.nControllerID = nControllerID;
            this.strXML = strXML;
            this.nNewID = nNewID;
            this.nErrorCode = nErrorCode;
            this.strErrorXML = strErrorXML;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddRecordSCResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddRecordSCResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool AddRecordSCResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long nNewID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public long nErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string strErrorXML;
        
        public AddRecordSCResponse() {
        }
        
        public AddRecordSCResponse(bool AddRecordSCResult, long nNewID, long nErrorCode, string strErrorXML) {
            this.AddRecordSCResult = AddRecordSCResult;
            this.nNewID = nNewID;
            this.nErrorCode = nErrorCode;
            this.strErrorXML = strErrorXML;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateRecord", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateRecordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Logon LD;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long nTableID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public long nParentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public long nRecordID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string strXML;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public long nErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string strErrorXML;
        
        public UpdateRecordRequest() {
        }
        
        public UpdateRecordRequest(Logon LD, long nTableID, long nParentID, long nRecordID, string strXML, long nErrorCode, string strErrorXML) {
            this.LD = LD;
            this.nTableID = nTableID;
            this.nParentID = nParentID;
            this.nRecordID = nRecordID;
            this.strXML = strXML;
            this.nErrorCode = nErrorCode;
            this.strErrorXML = strErrorXML;
        }
    }
}
