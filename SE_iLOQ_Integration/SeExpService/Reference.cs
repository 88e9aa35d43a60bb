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
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecord", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRecordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Logon LD;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long nTableID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public long nSiteID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public long nRecordID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string strXML;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public long nErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string strErrorXML;
        
        public GetRecordRequest() {
        }
        
        public GetRecordRequest(Logon LD, long nTableID, long nSiteID, long nRecordID, string strXML, long nErrorCode, string strErrorXML) {
            this.LD = LD;
            this.nTableID = nTableID;
            this.nSiteID = nSiteID;
            this.nRecordID = nRecordID;
            this.strXML = strXML;
            this.nErrorCode = nErrorCode;
            this.strErrorXML = strErrorXML;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecordResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRecordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool GetRecordResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string strXML;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public long nErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string strErrorXML;
        
        public GetRecordResponse() {
        }
        
        public GetRecordResponse(bool GetRecordResult, string strXML, long nErrorCode, string strErrorXML) {
            this.GetRecordResult = GetRecordResult;
            this.strXML = strXML;
            this.nErrorCode = nErrorCode;
            this.strErrorXML = strErrorXML;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLatestEvents", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetLatestEventsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Logon LD;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string strEventTypes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public long nSiteID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public long nControllerID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public long nMaxEvents;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public long nLastID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public long nErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string strErrorXML;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string strEventReportSettings;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string strEventReportDataCollection;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public long nNewLastID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public long nFirstID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public long nEventCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=13)]
        public long nTimeout;
        
        public GetLatestEventsRequest() {
        }
        
        public GetLatestEventsRequest(Logon LD, string strEventTypes, long nSiteID, long nControllerID, long nMaxEvents, long nLastID, long nErrorCode, string strErrorXML, string strEventReportSettings, string strEventReportDataCollection, long nNewLastID, long nFirstID, long nEventCount, long nTimeout) {
            this.LD = LD;
            this.strEventTypes = strEventTypes;
            this.nSiteID = nSiteID;
            this.nControllerID = nControllerID;
            this.nMaxEvents = nMaxEvents;
            this.nLastID = nLastID;
            this.nErrorCode = nErrorCode;
            this.strErrorXML = strErrorXML;
            this.strEventReportSettings = strEventReportSettings;
            this.strEventReportDataCollection = strEventReportDataCollection;
            this.nNewLastID = nNewLastID;
            this.nFirstID = nFirstID;
            this.nEventCount = nEventCount;
            this.nTimeout = nTimeout;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLatestEventsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetLatestEventsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool GetLatestEventsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long nErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string strEventReportSettings;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string strEventReportDataCollection;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public long nNewLastID;
        
        public GetLatestEventsResponse() {
        }
        
        public GetLatestEventsResponse(bool GetLatestEventsResult, long nErrorCode, string strEventReportSettings, string strEventReportDataCollection, long nNewLastID) {
            this.GetLatestEventsResult = GetLatestEventsResult;
            this.nErrorCode = nErrorCode;
            this.strEventReportSettings = strEventReportSettings;
            this.strEventReportDataCollection = strEventReportDataCollection;
            this.nNewLastID = nNewLastID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateRecordResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateRecordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool UpdateRecordResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long nErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string strErrorXML;
        
        public UpdateRecordResponse() {
        }
        
        public UpdateRecordResponse(bool UpdateRecordResult, long nErrorCode, string strErrorXML) {
            this.UpdateRecordResult = UpdateRecordResult;
            this.nErrorCode = nErrorCode;
            this.strErrorXML = strErrorXML;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SeExpService.IService1")]
    public interface IService1 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetRecord", ReplyAction="http://tempuri.org/IService1/GetRecordResponse")]
        System.Threading.Tasks.Task<GetRecordResponse> GetRecordAsync(GetRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetLatestEvents", ReplyAction="http://tempuri.org/IService1/GetLatestEventsResponse")]
        System.Threading.Tasks.Task<GetLatestEventsResponse> GetLatestEventsAsync(GetLatestEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/AddRecord", ReplyAction="http://tempuri.org/IService1/AddRecordResponse")]
        System.Threading.Tasks.Task<AddRecordResponse> AddRecordAsync(AddRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/UpdateRecord", ReplyAction="http://tempuri.org/IService1/UpdateRecordResponse")]
        System.Threading.Tasks.Task<UpdateRecordResponse> UpdateRecordAsync(UpdateRecordRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IService1Channel : IService1, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Service1Client : System.ServiceModel.ClientBase<IService1>, IService1 {
        
        public Service1Client(string endpointConfigurationName, string remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfigurationName), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public System.Threading.Tasks.Task<GetRecordResponse> GetRecordAsync(GetRecordRequest request) {
            return base.Channel.GetRecordAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetLatestEventsResponse> GetLatestEventsAsync(GetLatestEventsRequest request) {
            return base.Channel.GetLatestEventsAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddRecordResponse> AddRecordAsync(AddRecordRequest request) {
            return base.Channel.AddRecordAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateRecordResponse> UpdateRecordAsync(UpdateRecordRequest request) {
            return base.Channel.UpdateRecordAsync(request);
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(string endpointConfigurationName) {
            if ((endpointConfigurationName == "BasicHttpBinding_IService1")) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfigurationName));
        }
    }
}
