namespace galvotor.Digipoort.SforceService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="renderEmailTemplateResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class renderEmailTemplateResponse {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public RenderEmailTemplateResult[] result;

        /// <remarks/>
        public renderEmailTemplateResponse() {
        }

        /// <remarks/>
        public renderEmailTemplateResponse(LimitInfo[] LimitInfoHeader, RenderEmailTemplateResult[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetPassword", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class resetPasswordRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public EmailHeader EmailHeader;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public string userId;

        /// <remarks/>
        public resetPasswordRequest() {
        }

        /// <remarks/>
        public resetPasswordRequest(SessionHeader SessionHeader, CallOptions CallOptions, EmailHeader EmailHeader, string userId) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.EmailHeader = EmailHeader;
            this.userId = userId;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetPasswordResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class resetPasswordResponse {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public ResetPasswordResult result;

        /// <remarks/>
        public resetPasswordResponse() {
        }

        /// <remarks/>
        public resetPasswordResponse(LimitInfo[] LimitInfoHeader, ResetPasswordResult result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveQuickActionTemplates", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class retrieveQuickActionTemplatesRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        public PackageVersion[] PackageVersionHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LocaleOptions LocaleOptions;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("quickActionNames")]
        public string[] quickActionNames;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string contextId;

        /// <remarks/>
        public retrieveQuickActionTemplatesRequest() {
        }

        /// <remarks/>
        public retrieveQuickActionTemplatesRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions, string[] quickActionNames, string contextId) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
            this.LocaleOptions = LocaleOptions;
            this.quickActionNames = quickActionNames;
            this.contextId = contextId;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveQuickActionTemplatesResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class retrieveQuickActionTemplatesResponse {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public QuickActionTemplateResult[] result;

        /// <remarks/>
        public retrieveQuickActionTemplatesResponse() {
        }

        /// <remarks/>
        public retrieveQuickActionTemplatesResponse(LimitInfo[] LimitInfoHeader, QuickActionTemplateResult[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieve", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class retrieveRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public QueryOptions QueryOptions;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public MruHeader MruHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        public PackageVersion[] PackageVersionHeader;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public string fieldList;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=1)]
        public string sObjectType;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("ids")]
        public string[] ids;

        /// <remarks/>
        public retrieveRequest() {
        }

        /// <remarks/>
        public retrieveRequest(SessionHeader SessionHeader, CallOptions CallOptions, QueryOptions QueryOptions, MruHeader MruHeader, PackageVersion[] PackageVersionHeader, string fieldList, string sObjectType, string[] ids) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.QueryOptions = QueryOptions;
            this.MruHeader = MruHeader;
            this.PackageVersionHeader = PackageVersionHeader;
            this.fieldList = fieldList;
            this.sObjectType = sObjectType;
            this.ids = ids;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class retrieveResponse {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public sObject[] result;

        /// <remarks/>
        public retrieveResponse() {
        }

        /// <remarks/>
        public retrieveResponse(LimitInfo[] LimitInfoHeader, sObject[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="search", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class searchRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        public PackageVersion[] PackageVersionHeader;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public string searchString;

        /// <remarks/>
        public searchRequest() {
        }

        /// <remarks/>
        public searchRequest(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string searchString) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.PackageVersionHeader = PackageVersionHeader;
            this.searchString = searchString;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class searchResponse {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public SearchResult result;

        /// <remarks/>
        public searchResponse() {
        }

        /// <remarks/>
        public searchResponse(LimitInfo[] LimitInfoHeader, SearchResult result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendEmailMessage", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class sendEmailMessageRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ids")]
        public string[] ids;

        /// <remarks/>
        public sendEmailMessageRequest() {
        }

        /// <remarks/>
        public sendEmailMessageRequest(SessionHeader SessionHeader, CallOptions CallOptions, string[] ids) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.ids = ids;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendEmailMessageResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class sendEmailMessageResponse {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public SendEmailResult[] result;

        /// <remarks/>
        public sendEmailMessageResponse() {
        }

        /// <remarks/>
        public sendEmailMessageResponse(LimitInfo[] LimitInfoHeader, SendEmailResult[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendEmail", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class sendEmailRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("messages")]
        public Email[] messages;

        /// <remarks/>
        public sendEmailRequest() {
        }

        /// <remarks/>
        public sendEmailRequest(SessionHeader SessionHeader, CallOptions CallOptions, Email[] messages) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.messages = messages;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendEmailResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class sendEmailResponse {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public SendEmailResult[] result;

        /// <remarks/>
        public sendEmailResponse() {
        }

        /// <remarks/>
        public sendEmailResponse(LimitInfo[] LimitInfoHeader, SendEmailResult[] result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPassword", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class setPasswordRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public string userId;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=1)]
        public string password;

        /// <remarks/>
        public setPasswordRequest() {
        }

        /// <remarks/>
        public setPasswordRequest(SessionHeader SessionHeader, CallOptions CallOptions, string userId, string password) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.userId = userId;
            this.password = password;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPasswordResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class setPasswordResponse {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        public SetPasswordResult result;

        /// <remarks/>
        public setPasswordResponse() {
        }

        /// <remarks/>
        public setPasswordResponse(LimitInfo[] LimitInfoHeader, SetPasswordResult result) {
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="undelete", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class undeleteRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public AllowFieldTruncationHeader AllowFieldTruncationHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public DisableFeedTrackingHeader DisableFeedTrackingHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public StreamingEnabledHeader StreamingEnabledHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public AllOrNoneHeader AllOrNoneHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public DuplicateRuleHeader DuplicateRuleHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public LocaleOptions LocaleOptions;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public DebuggingHeader DebuggingHeader;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("packageVersions", IsNullable=false)]
        public PackageVersion[] PackageVersionHeader;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ids")]
        public string[] ids;

        /// <remarks/>
        public undeleteRequest() {
        }

        /// <remarks/>
        public undeleteRequest(SessionHeader SessionHeader, CallOptions CallOptions, AllowFieldTruncationHeader AllowFieldTruncationHeader, DisableFeedTrackingHeader DisableFeedTrackingHeader, StreamingEnabledHeader StreamingEnabledHeader, AllOrNoneHeader AllOrNoneHeader, DuplicateRuleHeader DuplicateRuleHeader, LocaleOptions LocaleOptions, DebuggingHeader DebuggingHeader, PackageVersion[] PackageVersionHeader, string[] ids) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.AllowFieldTruncationHeader = AllowFieldTruncationHeader;
            this.DisableFeedTrackingHeader = DisableFeedTrackingHeader;
            this.StreamingEnabledHeader = StreamingEnabledHeader;
            this.AllOrNoneHeader = AllOrNoneHeader;
            this.DuplicateRuleHeader = DuplicateRuleHeader;
            this.LocaleOptions = LocaleOptions;
            this.DebuggingHeader = DebuggingHeader;
            this.PackageVersionHeader = PackageVersionHeader;
            this.ids = ids;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="undeleteResponse", WrapperNamespace="urn:partner.soap.sforce.com", IsWrapped=true)]
    public partial class undeleteResponse {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        public DebuggingInfo DebuggingInfo;

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:partner.soap.sforce.com")]
        [System.Xml.Serialization.XmlArrayItemAttribute("limitInfo", IsNullable=false)]
        public LimitInfo[] LimitInfoHeader;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:partner.soap.sforce.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public UndeleteResult[] result;

        /// <remarks/>
        public undeleteResponse() {
        }

        /// <remarks/>
        public undeleteResponse(DebuggingInfo DebuggingInfo, LimitInfo[] LimitInfoHeader, UndeleteResult[] result) {
            this.DebuggingInfo = DebuggingInfo;
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }
}
