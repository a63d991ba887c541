using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading.Tasks;

namespace galvotor.Digipoort.CASHWebService
{
	// The service contract and the two data contracts that the client (CASHWebPortClient) and the message
	// contracts name; only the members the callers use.
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(Namespace = "https://www.cashweb.nl/?api/3.0", ConfigurationName = "CASHWebService.CASHWebPort")]
	public interface CASHWebPort
	{
		[OperationContract(Action = "https://www.cashweb.nl/?api/3.0#Authenticate", ReplyAction = "*")]
		AuthenticateResponse Authenticate(AuthenticateRequest request);

		[OperationContract(Action = "https://www.cashweb.nl/?api/3.0#Authenticate", ReplyAction = "*")]
		Task<AuthenticateResponse> AuthenticateAsync(AuthenticateRequest request);

		[OperationContract(Action = "https://www.cashweb.nl/?api/3.0#Import", ReplyAction = "*")]
		ImportResponse Import(ImportRequest request);

		[OperationContract(Action = "https://www.cashweb.nl/?api/3.0#Import", ReplyAction = "*")]
		Task<ImportResponse> ImportAsync(ImportRequest request);

		[OperationContract(Action = "https://www.cashweb.nl/?api/3.0#Export", ReplyAction = "*")]
		ExportResponse Export(ExportRequest request);

		[OperationContract(Action = "https://www.cashweb.nl/?api/3.0#Export", ReplyAction = "*")]
		Task<ExportResponse> ExportAsync(ExportRequest request);

		[OperationContract(Action = "https://www.cashweb.nl/?api/3.0#ListAdministrations", ReplyAction = "*")]
		ListAdministrationsResponse ListAdministrations(ListAdministrationsRequest request);

		[OperationContract(Action = "https://www.cashweb.nl/?api/3.0#ListAdministrations", ReplyAction = "*")]
		Task<ListAdministrationsResponse> ListAdministrationsAsync(ListAdministrationsRequest request);

		[OperationContract(Action = "https://www.cashweb.nl/?api/3.0#GetTransaction", ReplyAction = "*")]
		GetTransactionResponse GetTransaction(GetTransactionRequest request);

		[OperationContract(Action = "https://www.cashweb.nl/?api/3.0#GetTransaction", ReplyAction = "*")]
		Task<GetTransactionResponse> GetTransactionAsync(GetTransactionRequest request);
	}

	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "https://www.cashweb.nl/?api/3.0", Name = "ApiResponse")]
	public class ApiResponse : IExtensibleDataObject
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }

		[DataMember(IsRequired = true)]
		public long code { get; set; }

		[DataMember(IsRequired = true, EmitDefaultValue = false)]
		public string message { get; set; }
	}

	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "https://www.cashweb.nl/?api/3.0", Name = "Administration")]
	public class Administration : IExtensibleDataObject
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }

		[DataMember(IsRequired = true, EmitDefaultValue = false)]
		public string admCode { get; set; }

		[DataMember(IsRequired = true, EmitDefaultValue = false)]
		public string admMap { get; set; }
	}
}
