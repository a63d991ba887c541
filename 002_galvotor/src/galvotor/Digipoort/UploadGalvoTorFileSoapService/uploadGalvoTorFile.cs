namespace galvotor.Digipoort.UploadGalvoTorFileSoapService
{
    // The service contract and the two message types that uploadGalvoTorFileClient names; only the members
    // the client and ServiceHelper use. Mono's WCF takes a message part's namespace from XmlRoot.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.ixribex.com/highfinance/galvotor/1.0", ConfigurationName="UploadGalvoTorFileSoapService.uploadGalvoTorFile")]
    public interface uploadGalvoTorFile {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.ixribex.com/highfinance/galvotor/1.0/uploadGalvoTorFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFileResponse1 uploadGalvoTorFile(galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.ixribex.com/highfinance/galvotor/1.0/uploadGalvoTorFile", ReplyAction="*")]
        System.Threading.Tasks.Task<galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFileResponse1> uploadGalvoTorFileAsync(galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFileRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.ixribex.com/highfinance/galvotor/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.ixribex.com/highfinance/galvotor/1.0", IsNullable=false)]
    public partial class UploadGalvoTorFile {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FileName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FileContentBase64 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string FileCompressionType { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.ixribex.com/highfinance/galvotor/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.ixribex.com/highfinance/galvotor/1.0", IsNullable=false)]
    public partial class UploadGalvoTorFileResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Message { get; set; }
    }
}
