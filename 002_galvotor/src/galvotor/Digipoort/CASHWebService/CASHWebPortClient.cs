using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace galvotor.Digipoort.CASHWebService
{
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName = "Authenticate", WrapperNamespace = "", IsWrapped = true)]
	public class AuthenticateRequest
	{
		public AuthenticateRequest()
		{
		}

		public AuthenticateRequest(string relatie, string email, string pass, string service)
		{
			this.relatie = relatie;
			this.email = email;
			this.pass = pass;
			this.service = service;
		}

		[MessageBodyMember(Namespace = "", Order = 0)]
		public string relatie;

		[MessageBodyMember(Namespace = "", Order = 1)]
		public string email;

		[MessageBodyMember(Namespace = "", Order = 2)]
		public string pass;

		[MessageBodyMember(Namespace = "", Order = 3)]
		public string service;
	}

	[MessageContract(WrapperName = "AuthenticateResponse", WrapperNamespace = "http://schemas.xmlsoap.org/soap/envelope/", IsWrapped = true)]
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class AuthenticateResponse
	{
		public AuthenticateResponse()
		{
		}

		public AuthenticateResponse(ApiResponse response, string token)
		{
			this.response = response;
			this.token = token;
		}

		[MessageBodyMember(Namespace = "", Order = 0)]
		public ApiResponse response;

		[MessageBodyMember(Namespace = "", Order = 1)]
		public string token;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class CASHWebPortClient : ClientBase<CASHWebPort>, CASHWebPort
	{
		public CASHWebPortClient()
		{
		}

		public CASHWebPortClient(string endpointConfigurationName) : base(endpointConfigurationName)
		{
		}

		public CASHWebPortClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
		{
		}

		public CASHWebPortClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
		{
		}

		public CASHWebPortClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		AuthenticateResponse CASHWebPort.Authenticate(AuthenticateRequest request)
		{
			return base.Channel.Authenticate(request);
		}

		public ApiResponse Authenticate(string relatie, string email, string pass, string service, out string token)
		{
			AuthenticateRequest request = new AuthenticateRequest();
			request.relatie = relatie;
			request.email = email;
			request.pass = pass;
			request.service = service;
			AuthenticateResponse authenticateResponse = ((CASHWebPort)this).Authenticate(request);
			token = authenticateResponse.token;
			return authenticateResponse.response;
		}

		public Task<AuthenticateResponse> AuthenticateAsync(AuthenticateRequest request)
		{
			return base.Channel.AuthenticateAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		ImportResponse CASHWebPort.Import(ImportRequest request)
		{
			return base.Channel.Import(request);
		}

		public ApiResponse Import(string token, string relatie, string email, string pass, string importData, Administration administration, int formaat, out Transaction transaction)
		{
			ImportRequest request = new ImportRequest();
			request.token = token;
			request.relatie = relatie;
			request.email = email;
			request.pass = pass;
			request.importData = importData;
			request.administration = administration;
			request.formaat = formaat;
			ImportResponse importResponse = ((CASHWebPort)this).Import(request);
			transaction = importResponse.transaction;
			return importResponse.response;
		}

		public Task<ImportResponse> ImportAsync(ImportRequest request)
		{
			return base.Channel.ImportAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		ExportResponse CASHWebPort.Export(ExportRequest request)
		{
			return base.Channel.Export(request);
		}

		public ApiResponse Export(string token, string relatie, string email, string pass, string exportData, Administration administration, int formaat, out string exportResult)
		{
			ExportRequest request = new ExportRequest();
			request.token = token;
			request.relatie = relatie;
			request.email = email;
			request.pass = pass;
			request.exportData = exportData;
			request.administration = administration;
			request.formaat = formaat;
			ExportResponse exportResponse = ((CASHWebPort)this).Export(request);
			exportResult = exportResponse.exportResult;
			return exportResponse.response;
		}

		public Task<ExportResponse> ExportAsync(ExportRequest request)
		{
			return base.Channel.ExportAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		ListAdministrationsResponse CASHWebPort.ListAdministrations(ListAdministrationsRequest request)
		{
			return base.Channel.ListAdministrations(request);
		}

		public ApiResponse ListAdministrations(string token, string relatie, string email, string pass, out string administrationList)
		{
			ListAdministrationsRequest request = new ListAdministrationsRequest();
			request.token = token;
			request.relatie = relatie;
			request.email = email;
			request.pass = pass;
			ListAdministrationsResponse listAdministrationsResponse = ((CASHWebPort)this).ListAdministrations(request);
			administrationList = listAdministrationsResponse.administrationList;
			return listAdministrationsResponse.response;
		}

		public Task<ListAdministrationsResponse> ListAdministrationsAsync(ListAdministrationsRequest request)
		{
			return base.Channel.ListAdministrationsAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetTransactionResponse CASHWebPort.GetTransaction(GetTransactionRequest request)
		{
			return base.Channel.GetTransaction(request);
		}

		public ApiResponse GetTransaction(string token, string relatie, string email, string pass, string id, out Transaction transaction)
		{
			GetTransactionRequest request = new GetTransactionRequest();
			request.token = token;
			request.relatie = relatie;
			request.email = email;
			request.pass = pass;
			request.id = id;
			GetTransactionResponse getTransactionResponse = ((CASHWebPort)this).GetTransaction(request);
			transaction = getTransactionResponse.transaction;
			return getTransactionResponse.response;
		}

		public Task<GetTransactionResponse> GetTransactionAsync(GetTransactionRequest request)
		{
			return base.Channel.GetTransactionAsync(request);
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName = "Export", WrapperNamespace = "", IsWrapped = true)]
	public class ExportRequest
	{
		public ExportRequest()
		{
		}

		public ExportRequest(string token, string relatie, string email, string pass, string exportData, Administration administration, int formaat)
		{
			this.token = token;
			this.relatie = relatie;
			this.email = email;
			this.pass = pass;
			this.exportData = exportData;
			this.administration = administration;
			this.formaat = formaat;
		}

		[MessageBodyMember(Namespace = "", Order = 0)]
		public string token;

		[MessageBodyMember(Namespace = "", Order = 1)]
		public string relatie;

		[MessageBodyMember(Namespace = "", Order = 2)]
		public string email;

		[MessageBodyMember(Namespace = "", Order = 3)]
		public string pass;

		[MessageBodyMember(Namespace = "", Order = 4)]
		public string exportData;

		[MessageBodyMember(Namespace = "", Order = 5)]
		public Administration administration;

		[MessageBodyMember(Namespace = "", Order = 6)]
		public int formaat;
	}

	[MessageContract(WrapperName = "ExportResponse", WrapperNamespace = "http://schemas.xmlsoap.org/soap/envelope/", IsWrapped = true)]
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class ExportResponse
	{
		public ExportResponse()
		{
		}

		public ExportResponse(ApiResponse response, string exportResult)
		{
			this.response = response;
			this.exportResult = exportResult;
		}

		[MessageBodyMember(Namespace = "", Order = 0)]
		public ApiResponse response;

		[MessageBodyMember(Namespace = "", Order = 1)]
		public string exportResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName = "GetTransaction", WrapperNamespace = "", IsWrapped = true)]
	public class GetTransactionRequest
	{
		public GetTransactionRequest()
		{
		}

		public GetTransactionRequest(string token, string relatie, string email, string pass, string id)
		{
			this.token = token;
			this.relatie = relatie;
			this.email = email;
			this.pass = pass;
			this.id = id;
		}

		[MessageBodyMember(Namespace = "", Order = 0)]
		public string token;

		[MessageBodyMember(Namespace = "", Order = 1)]
		public string relatie;

		[MessageBodyMember(Namespace = "", Order = 2)]
		public string email;

		[MessageBodyMember(Namespace = "", Order = 3)]
		public string pass;

		[MessageBodyMember(Namespace = "", Order = 4)]
		public string id;
	}

	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	[MessageContract(WrapperName = "GetTransactionResponse", WrapperNamespace = "http://schemas.xmlsoap.org/soap/envelope/", IsWrapped = true)]
	public class GetTransactionResponse
	{
		public GetTransactionResponse()
		{
		}

		public GetTransactionResponse(ApiResponse response, Transaction transaction)
		{
			this.response = response;
			this.transaction = transaction;
		}

		[MessageBodyMember(Namespace = "", Order = 0)]
		public ApiResponse response;

		[MessageBodyMember(Namespace = "", Order = 1)]
		public Transaction transaction;
	}
}
