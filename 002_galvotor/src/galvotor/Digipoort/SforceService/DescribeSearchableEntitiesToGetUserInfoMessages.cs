namespace galvotor.Digipoort.SforceService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSearchableEntities", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class describeSearchableEntitiesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        public PackageVersion[] PackageVersionHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public bool includeOnlyEntitiesWithTabs;
        
        public describeSearchableEntitiesRequest() {
        }
        
        public describeSearchableEntitiesRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, bool includeOnlyEntitiesWithTabs) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
            this.includeOnlyEntitiesWithTabs = includeOnlyEntitiesWithTabs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSearchableEntitiesResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class describeSearchableEntitiesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public DescribeSearchableEntityResult[] result;
        
        public describeSearchableEntitiesResponse() {
        }
        
        public describeSearchableEntitiesResponse(LimitInfo[] LimitInfoHeader, DescribeSearchableEntityResult[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSoftphoneLayout", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class describeSoftphoneLayoutRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        public PackageVersion[] PackageVersionHeader;
        
        public describeSoftphoneLayoutRequest() {
        }
        
        public describeSoftphoneLayoutRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSoftphoneLayoutResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class describeSoftphoneLayoutResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DescribeSoftphoneLayoutResult result;
        
        public describeSoftphoneLayoutResponse() {
        }
        
        public describeSoftphoneLayoutResponse(LimitInfo[] LimitInfoHeader, DescribeSoftphoneLayoutResult result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSoqlListViews", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class describeSoqlListViewsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        public PackageVersion[] PackageVersionHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("listViewParams", IsNullable=false)]
        public DescribeSoqlListViewParams[] request;
        
        public describeSoqlListViewsRequest() {
        }
        
        public describeSoqlListViewsRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, DescribeSoqlListViewParams[] request) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
            this.request = request;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSoqlListViewsResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class describeSoqlListViewsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("describeSoqlListViews", IsNullable=false)]
        public DescribeSoqlListView[] result;
        
        public describeSoqlListViewsResponse() {
        }
        
        public describeSoqlListViewsResponse(LimitInfo[] LimitInfoHeader, DescribeSoqlListView[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeTabs", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class describeTabsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        public PackageVersion[] PackageVersionHeader;
        
        public describeTabsRequest() {
        }
        
        public describeTabsRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeTabsResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class describeTabsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public DescribeTabSetResult[] result;
        
        public describeTabsResponse() {
        }
        
        public describeTabsResponse(LimitInfo[] LimitInfoHeader, DescribeTabSetResult[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeTheme", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class describeThemeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        public PackageVersion[] PackageVersionHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("sobjectType")]
        public string[] sobjectType;
        
        public describeThemeRequest() {
        }
        
        public describeThemeRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string[] sobjectType) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
            this.sobjectType = sobjectType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeThemeResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class describeThemeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("themeItems", IsNullable=false)]
        public DescribeThemeItem[] result;
        
        public describeThemeResponse() {
        }
        
        public describeThemeResponse(LimitInfo[] LimitInfoHeader, DescribeThemeItem[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeVisualForce", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class describeVisualForceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        public PackageVersion[] PackageVersionHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public bool includeAllDetails;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string namespacePrefix;
        
        public describeVisualForceRequest() {
        }
        
        public describeVisualForceRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, bool includeAllDetails, string namespacePrefix) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
            this.includeAllDetails = includeAllDetails;
            this.namespacePrefix = namespacePrefix;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeVisualForceResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class describeVisualForceResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public DescribeVisualForceResult result;
        
        public describeVisualForceResponse() {
        }
        
        public describeVisualForceResponse(LimitInfo[] LimitInfoHeader, DescribeVisualForceResult result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="emptyRecycleBin", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class emptyRecycleBinRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ids")]
        public string[] ids;
        
        public emptyRecycleBinRequest() {
        }
        
        public emptyRecycleBinRequest(SessionHeader SessionHeader, CallOptions CallOptions, string[] ids) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.ids = ids;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="emptyRecycleBinResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class emptyRecycleBinResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public EmptyRecycleBinResult[] result;
        
        public emptyRecycleBinResponse() {
        }
        
        public emptyRecycleBinResponse(LimitInfo[] LimitInfoHeader, EmptyRecycleBinResult[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="executeListView", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class executeListViewRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public MruHeader MruHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public ExecuteListViewRequest request;
        
        public executeListViewRequest1() {
        }
        
        public executeListViewRequest1(SessionHeader SessionHeader, CallOptions CallOptions, MruHeader MruHeader, ExecuteListViewRequest request) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.MruHeader = MruHeader;
            this.request = request;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="executeListViewResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class executeListViewResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public ExecuteListViewResult result;
        
        public executeListViewResponse() {
        }
        
        public executeListViewResponse(LimitInfo[] LimitInfoHeader, ExecuteListViewResult result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDeleted", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class getDeletedRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public string sObjectType;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=1)]
        public System.DateTime startDate;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=2)]
        public System.DateTime endDate;
        
        public getDeletedRequest() {
        }
        
        public getDeletedRequest(SessionHeader SessionHeader, CallOptions CallOptions, string sObjectType, System.DateTime startDate, System.DateTime endDate) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.sObjectType = sObjectType;
            this.startDate = startDate;
            this.endDate = endDate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDeletedResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class getDeletedResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public GetDeletedResult result;
        
        public getDeletedResponse() {
        }
        
        public getDeletedResponse(LimitInfo[] LimitInfoHeader, GetDeletedResult result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getServerTimestamp", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class getServerTimestampRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        
        public getServerTimestampRequest() {
        }
        
        public getServerTimestampRequest(SessionHeader SessionHeader, CallOptions CallOptions) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getServerTimestampResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class getServerTimestampResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public GetServerTimestampResult result;
        
        public getServerTimestampResponse() {
        }
        
        public getServerTimestampResponse(LimitInfo[] LimitInfoHeader, GetServerTimestampResult result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUpdated", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class getUpdatedRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public string sObjectType;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=1)]
        public System.DateTime startDate;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=2)]
        public System.DateTime endDate;
        
        public getUpdatedRequest() {
        }
        
        public getUpdatedRequest(SessionHeader SessionHeader, CallOptions CallOptions, string sObjectType, System.DateTime startDate, System.DateTime endDate) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.sObjectType = sObjectType;
            this.startDate = startDate;
            this.endDate = endDate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUpdatedResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class getUpdatedResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public GetUpdatedResult result;
        
        public getUpdatedResponse() {
        }
        
        public getUpdatedResponse(LimitInfo[] LimitInfoHeader, GetUpdatedResult result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUserInfo", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class getUserInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        
        public getUserInfoRequest() {
        }
        
        public getUserInfoRequest(SessionHeader SessionHeader, CallOptions CallOptions) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUserInfoResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class getUserInfoResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public GetUserInfoResult result;
        
        public getUserInfoResponse() {
        }
        
        public getUserInfoResponse(LimitInfo[] LimitInfoHeader, GetUserInfoResult result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }
}
