namespace galvotor.Digipoort.SforceService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeLayout", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeLayoutRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public PackageVersion[] PackageVersionHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public string sObjectType;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=1)]
        public string layoutName;
        [System.Xml.Serialization.XmlElementAttribute("recordTypeIds")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=2)]
        public string[] recordTypeIds;

        public describeLayoutRequest() {
        }
        
        public describeLayoutRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string sObjectType, string layoutName, string[] recordTypeIds) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
            this.sObjectType = sObjectType;
            this.layoutName = layoutName;
            this.recordTypeIds = recordTypeIds;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeLayoutResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeLayoutResponse {
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LimitInfo[] LimitInfoHeader;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public DescribeLayoutResult result;

        public describeLayoutResponse() {
        }
        
        public describeLayoutResponse(LimitInfo[] LimitInfoHeader, DescribeLayoutResult result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeNouns", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeNounsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public PackageVersion[] PackageVersionHeader;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LocaleOptions LocaleOptions;
        [System.Xml.Serialization.XmlElementAttribute("nouns")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public string[] nouns;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=1)]
        public bool onlyRenamed;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=2)]
        public bool includeFields;

        public describeNounsRequest() {
        }
        
        public describeNounsRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions, string[] nouns, bool onlyRenamed, bool includeFields) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
            this.LocaleOptions = LocaleOptions;
            this.nouns = nouns;
            this.onlyRenamed = onlyRenamed;
            this.includeFields = includeFields;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeNounsResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeNounsResponse {
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LimitInfo[] LimitInfoHeader;
        [System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public DescribeNounResult[] result;

        public describeNounsResponse() {
        }
        
        public describeNounsResponse(LimitInfo[] LimitInfoHeader, DescribeNounResult[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describePathAssistants", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describePathAssistantsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public PackageVersion[] PackageVersionHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public string sObjectType;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=1)]
        public string picklistValue;
        [System.Xml.Serialization.XmlElementAttribute("recordTypeIds")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=2)]
        public string[] recordTypeIds;

        public describePathAssistantsRequest() {
        }
        
        public describePathAssistantsRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string sObjectType, string picklistValue, string[] recordTypeIds) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
            this.sObjectType = sObjectType;
            this.picklistValue = picklistValue;
            this.recordTypeIds = recordTypeIds;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describePathAssistantsResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describePathAssistantsResponse {
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LimitInfo[] LimitInfoHeader;
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("pathAssistants", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public DescribePathAssistant[] result;

        public describePathAssistantsResponse() {
        }
        
        public describePathAssistantsResponse(LimitInfo[] LimitInfoHeader, DescribePathAssistant[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describePrimaryCompactLayouts", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describePrimaryCompactLayoutsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public PackageVersion[] PackageVersionHeader;
        [System.Xml.Serialization.XmlElementAttribute("sObjectTypes")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public string[] sObjectTypes;

        public describePrimaryCompactLayoutsRequest() {
        }
        
        public describePrimaryCompactLayoutsRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string[] sObjectTypes) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
            this.sObjectTypes = sObjectTypes;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describePrimaryCompactLayoutsResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describePrimaryCompactLayoutsResponse {
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LimitInfo[] LimitInfoHeader;
        [System.Xml.Serialization.XmlElementAttribute("result")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public DescribeCompactLayout[] result;

        public describePrimaryCompactLayoutsResponse() {
        }
        
        public describePrimaryCompactLayoutsResponse(LimitInfo[] LimitInfoHeader, DescribeCompactLayout[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeQuickActions", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeQuickActionsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public PackageVersion[] PackageVersionHeader;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LocaleOptions LocaleOptions;
        [System.Xml.Serialization.XmlElementAttribute("quickActions")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public string[] quickActions;

        public describeQuickActionsRequest() {
        }
        
        public describeQuickActionsRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions, string[] quickActions) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
            this.LocaleOptions = LocaleOptions;
            this.quickActions = quickActions;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeQuickActionsResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeQuickActionsResponse {
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LimitInfo[] LimitInfoHeader;
        [System.Xml.Serialization.XmlElementAttribute("result")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public DescribeQuickActionResult[] result;

        public describeQuickActionsResponse() {
        }
        
        public describeQuickActionsResponse(LimitInfo[] LimitInfoHeader, DescribeQuickActionResult[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSObjectListViews", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeSObjectListViewsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public PackageVersion[] PackageVersionHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public string sObjectType;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=1)]
        public bool recentsOnly;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=2)]
        public listViewIsSoqlCompatible isSoqlCompatible;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=3)]
        public int limit;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=4)]
        public int offset;

        public describeSObjectListViewsRequest() {
        }
        
        public describeSObjectListViewsRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string sObjectType, bool recentsOnly, listViewIsSoqlCompatible isSoqlCompatible, int limit, int offset) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
            this.sObjectType = sObjectType;
            this.recentsOnly = recentsOnly;
            this.isSoqlCompatible = isSoqlCompatible;
            this.limit = limit;
            this.offset = offset;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSObjectListViewsResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeSObjectListViewsResponse {
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LimitInfo[] LimitInfoHeader;
        [System.Xml.Serialization.XmlArrayItemAttribute("describeSoqlListViews", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public DescribeSoqlListView[] result;

        public describeSObjectListViewsResponse() {
        }
        
        public describeSObjectListViewsResponse(LimitInfo[] LimitInfoHeader, DescribeSoqlListView[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSObject", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeSObjectRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public PackageVersion[] PackageVersionHeader;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LocaleOptions LocaleOptions;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public string sObjectType;

        public describeSObjectRequest() {
        }
        
        public describeSObjectRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions, string sObjectType) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
            this.LocaleOptions = LocaleOptions;
            this.sObjectType = sObjectType;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSObjectResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeSObjectResponse {
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LimitInfo[] LimitInfoHeader;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public DescribeSObjectResult result;

        public describeSObjectResponse() {
        }
        
        public describeSObjectResponse(LimitInfo[] LimitInfoHeader, DescribeSObjectResult result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSObjects", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeSObjectsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public PackageVersion[] PackageVersionHeader;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LocaleOptions LocaleOptions;
        [System.Xml.Serialization.XmlElementAttribute("sObjectType")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public string[] sObjectType;

        public describeSObjectsRequest() {
        }
        
        public describeSObjectsRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions, string[] sObjectType) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
            this.LocaleOptions = LocaleOptions;
            this.sObjectType = sObjectType;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSObjectsResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeSObjectsResponse {
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LimitInfo[] LimitInfoHeader;
        [System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public DescribeSObjectResult[] result;

        public describeSObjectsResponse() {
        }
        
        public describeSObjectsResponse(LimitInfo[] LimitInfoHeader, DescribeSObjectResult[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSearchLayouts", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeSearchLayoutsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public PackageVersion[] PackageVersionHeader;
        [System.Xml.Serialization.XmlElementAttribute("sObjectType")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public string[] sObjectType;

        public describeSearchLayoutsRequest() {
        }
        
        public describeSearchLayoutsRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string[] sObjectType) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
            this.sObjectType = sObjectType;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSearchLayoutsResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeSearchLayoutsResponse {
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LimitInfo[] LimitInfoHeader;
        [System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public DescribeSearchLayoutResult[] result;

        public describeSearchLayoutsResponse() {
        }
        
        public describeSearchLayoutsResponse(LimitInfo[] LimitInfoHeader, DescribeSearchLayoutResult[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSearchScopeOrder", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeSearchScopeOrderRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public PackageVersion[] PackageVersionHeader;

        public describeSearchScopeOrderRequest() {
        }
        
        public describeSearchScopeOrderRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeSearchScopeOrderResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public class describeSearchScopeOrderResponse {
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LimitInfo[] LimitInfoHeader;
        [System.Xml.Serialization.XmlElementAttribute("result")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public DescribeSearchScopeOrderResult[] result;

        public describeSearchScopeOrderResponse() {
        }
        
        public describeSearchScopeOrderResponse(LimitInfo[] LimitInfoHeader, DescribeSearchScopeOrderResult[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }
}
