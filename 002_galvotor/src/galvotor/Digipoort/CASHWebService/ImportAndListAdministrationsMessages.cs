namespace galvotor.Digipoort.CASHWebService
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Import", WrapperNamespace="", IsWrapped=true)]
    public partial class ImportRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string relatie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string pass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string importData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public Administration administration;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public int formaat;
        
        public ImportRequest()
        {
        }

        public ImportRequest(string token, string relatie, string email, string pass, string importData, Administration administration, int formaat)
        {
            this.token = token;
            this.relatie = relatie;
            this.email = email;
            this.pass = pass;
            this.importData = importData;
            this.administration = administration;
            this.formaat = formaat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportResponse", WrapperNamespace="http://schemas.xmlsoap.org/soap/envelope/", IsWrapped=true)]
    public partial class ImportResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ApiResponse response;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public Transaction transaction;
        
        public ImportResponse()
        {
        }

        public ImportResponse(ApiResponse response, Transaction transaction)
        {
            this.response = response;
            this.transaction = transaction;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListAdministrations", WrapperNamespace="", IsWrapped=true)]
    public partial class ListAdministrationsRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string relatie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string pass;
        
        public ListAdministrationsRequest()
        {
        }

        public ListAdministrationsRequest(string token, string relatie, string email, string pass)
        {
            this.token = token;
            this.relatie = relatie;
            this.email = email;
            this.pass = pass;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListAdministrationsResponse", WrapperNamespace="http://schemas.xmlsoap.org/soap/envelope/", IsWrapped=true)]
    public partial class ListAdministrationsResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ApiResponse response;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string administrationList;
        
        public ListAdministrationsResponse()
        {
        }

        public ListAdministrationsResponse(ApiResponse response, string administrationList)
        {
            this.response = response;
            this.administrationList = administrationList;
        }
    }
}
