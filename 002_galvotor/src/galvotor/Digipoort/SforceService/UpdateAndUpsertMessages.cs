using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace galvotor.Digipoort.SforceService
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "update", WrapperNamespace = "urn:partner.soap.sforce.com", IsWrapped = true)]
    public class updateRequest
    {
        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public AssignmentRuleHeader AssignmentRuleHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public MruHeader MruHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public AllowFieldTruncationHeader AllowFieldTruncationHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public DisableFeedTrackingHeader DisableFeedTrackingHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public StreamingEnabledHeader StreamingEnabledHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public AllOrNoneHeader AllOrNoneHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public DuplicateRuleHeader DuplicateRuleHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public LocaleOptions LocaleOptions;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public DebuggingHeader DebuggingHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        [XmlArrayItem("packageVersions", IsNullable = false)]
        public PackageVersion[] PackageVersionHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public EmailHeader EmailHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        [XmlArrayItem("options")]
        public OwnerChangeOption[] OwnerChangeOptions;

        [XmlElement("sObjects")]
        [MessageBodyMember(Namespace = "urn:partner.soap.sforce.com", Order = 0)]
        public sObject[] sObjects;

        public updateRequest()
        {
        }

        public updateRequest(SessionHeader SessionHeader, CallOptions CallOptions, AssignmentRuleHeader AssignmentRuleHeader, MruHeader MruHeader, AllowFieldTruncationHeader AllowFieldTruncationHeader, DisableFeedTrackingHeader DisableFeedTrackingHeader, StreamingEnabledHeader StreamingEnabledHeader, AllOrNoneHeader AllOrNoneHeader, DuplicateRuleHeader DuplicateRuleHeader, LocaleOptions LocaleOptions, DebuggingHeader DebuggingHeader, PackageVersion[] PackageVersionHeader, EmailHeader EmailHeader, OwnerChangeOption[] OwnerChangeOptions, sObject[] sObjects)
        {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.AssignmentRuleHeader = AssignmentRuleHeader;
            this.MruHeader = MruHeader;
            this.AllowFieldTruncationHeader = AllowFieldTruncationHeader;
            this.DisableFeedTrackingHeader = DisableFeedTrackingHeader;
            this.StreamingEnabledHeader = StreamingEnabledHeader;
            this.AllOrNoneHeader = AllOrNoneHeader;
            this.DuplicateRuleHeader = DuplicateRuleHeader;
            this.LocaleOptions = LocaleOptions;
            this.DebuggingHeader = DebuggingHeader;
            this.PackageVersionHeader = PackageVersionHeader;
            this.EmailHeader = EmailHeader;
            this.OwnerChangeOptions = OwnerChangeOptions;
            this.sObjects = sObjects;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "updateResponse", WrapperNamespace = "urn:partner.soap.sforce.com", IsWrapped = true)]
    public class updateResponse
    {
        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public DebuggingInfo DebuggingInfo;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        [XmlArrayItem("limitInfo", IsNullable = false)]
        public LimitInfo[] LimitInfoHeader;

        [XmlElement("result")]
        [MessageBodyMember(Namespace = "urn:partner.soap.sforce.com", Order = 0)]
        public SaveResult[] result;

        public updateResponse()
        {
        }

        public updateResponse(DebuggingInfo DebuggingInfo, LimitInfo[] LimitInfoHeader, SaveResult[] result)
        {
            this.DebuggingInfo = DebuggingInfo;
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "upsert", WrapperNamespace = "urn:partner.soap.sforce.com", IsWrapped = true)]
    public class upsertRequest
    {
        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public SessionHeader SessionHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public CallOptions CallOptions;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public AssignmentRuleHeader AssignmentRuleHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public MruHeader MruHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public AllowFieldTruncationHeader AllowFieldTruncationHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public DisableFeedTrackingHeader DisableFeedTrackingHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public StreamingEnabledHeader StreamingEnabledHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public AllOrNoneHeader AllOrNoneHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public DuplicateRuleHeader DuplicateRuleHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public LocaleOptions LocaleOptions;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public DebuggingHeader DebuggingHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        [XmlArrayItem("packageVersions", IsNullable = false)]
        public PackageVersion[] PackageVersionHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public EmailHeader EmailHeader;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        [XmlArrayItem("options")]
        public OwnerChangeOption[] OwnerChangeOptions;

        [MessageBodyMember(Namespace = "urn:partner.soap.sforce.com", Order = 0)]
        public string externalIDFieldName;

        [XmlElement("sObjects")]
        [MessageBodyMember(Namespace = "urn:partner.soap.sforce.com", Order = 1)]
        public sObject[] sObjects;

        public upsertRequest()
        {
        }

        public upsertRequest(SessionHeader SessionHeader, CallOptions CallOptions, AssignmentRuleHeader AssignmentRuleHeader, MruHeader MruHeader, AllowFieldTruncationHeader AllowFieldTruncationHeader, DisableFeedTrackingHeader DisableFeedTrackingHeader, StreamingEnabledHeader StreamingEnabledHeader, AllOrNoneHeader AllOrNoneHeader, DuplicateRuleHeader DuplicateRuleHeader, LocaleOptions LocaleOptions, DebuggingHeader DebuggingHeader, PackageVersion[] PackageVersionHeader, EmailHeader EmailHeader, OwnerChangeOption[] OwnerChangeOptions, string externalIDFieldName, sObject[] sObjects)
        {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.AssignmentRuleHeader = AssignmentRuleHeader;
            this.MruHeader = MruHeader;
            this.AllowFieldTruncationHeader = AllowFieldTruncationHeader;
            this.DisableFeedTrackingHeader = DisableFeedTrackingHeader;
            this.StreamingEnabledHeader = StreamingEnabledHeader;
            this.AllOrNoneHeader = AllOrNoneHeader;
            this.DuplicateRuleHeader = DuplicateRuleHeader;
            this.LocaleOptions = LocaleOptions;
            this.DebuggingHeader = DebuggingHeader;
            this.PackageVersionHeader = PackageVersionHeader;
            this.EmailHeader = EmailHeader;
            this.OwnerChangeOptions = OwnerChangeOptions;
            this.externalIDFieldName = externalIDFieldName;
            this.sObjects = sObjects;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "upsertResponse", WrapperNamespace = "urn:partner.soap.sforce.com", IsWrapped = true)]
    public class upsertResponse
    {
        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        public DebuggingInfo DebuggingInfo;

        [MessageHeader(Namespace = "urn:partner.soap.sforce.com")]
        [XmlArrayItem("limitInfo", IsNullable = false)]
        public LimitInfo[] LimitInfoHeader;

        [XmlElement("result")]
        [MessageBodyMember(Namespace = "urn:partner.soap.sforce.com", Order = 0)]
        public UpsertResult[] result;

        public upsertResponse()
        {
        }

        public upsertResponse(DebuggingInfo DebuggingInfo, LimitInfo[] LimitInfoHeader, UpsertResult[] result)
        {
            this.DebuggingInfo = DebuggingInfo;
            this.LimitInfoHeader = LimitInfoHeader;
            this.result = result;
        }
    }
}
