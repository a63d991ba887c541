/*
 * Sends a file, given as base64 text, to one of several web services over TLS with a client
 * certificate, choosing the transport from keywords in the url. UploadByProtocol sends urls
 * containing "factoring" but not "uploadgalvotorfile" to UploadWithRestApi, a JSON POST through
 * HttpClient, and every other url to UploadWithSoapService, a SOAP call on a custom binding. Both
 * paths first call ReadCertificate, which loads certificate bytes and a password from an embedded
 * resource chosen by isAcceptance and picks a header value by the same url keywords.
 * ConfigureClientCredentials and SetByUsingCustomBinding put proxy and user name settings on the
 * SOAP client, and each path reports through an UploadResult.
 */
using System.Net;
using System.Net.Http;
using System.ServiceModel;
using System.ServiceModel.Channels;
using galvotor.Digipoort.Webservices.RaboFactoring.Models;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using galvotor.Digipoort.UploadGalvoTorFileSoapService;
using System;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Reflection;
using System.Collections.Generic;

/// <summary>
/// class containing all necessary stuff to enable Mutual ssl authentication
/// </summary>
public sealed partial class DigipoortUploader
{
    #region privates

    /// <summary>
    /// Starts as true. It decides which embedded certificate and password ReadCertificate loads,
    /// whether the factoring and test header values are replaced, and which status text
    /// UploadWithRestApi puts first in its message.
    /// </summary>
    private bool isAcceptance = true;

    /// <summary>class containing necessary data to for certificate</summary>
    private sealed partial class CertificateBundle
    {
        /// <summary>
        /// ReadCertificate fills each bundle with the certificate bytes, the password that opens
        /// them and a value that the upload methods send as a request header.
        /// </summary>
        private byte[] binary;
        private string password;
        private string keyOrClientId;
    }

    /// <summary>result of an upload</summary>
    public sealed partial class UploadResult
    {
        /// <summary>
        /// A result that is never filled in therefore reads as a failure, with an empty log and the
        /// status "No Response received".
        /// </summary>
        public UploadResult()
        {
            IsSuccess(false);
            Message(string.Empty);
            StatusCode("No Response received");
        }

        private bool success;
        private string log;
        private string status;
    }

    /// <summary>kind of service addressed by the url</summary>
    private enum UploadProtocol
    {
        /// <summary>
        /// Unknown is the enum's default value and is also what UploadByProtocol picks when no
        /// keyword matches; it is still sent over SOAP.
        /// </summary>
        Unknown = 0,
        Test = 1,
        Upload = 2,
        Factoring = 3
    }

    /// <summary>validates the server certificate</summary>
    private static bool Validator(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
    {
        // Accepts the server certificate only when the platform reported no SSL policy error, such
        // as a name mismatch or an untrusted chain. UploadWithSoapService attaches it for the
        // length of one call.
        return sslPolicyErrors == SslPolicyErrors.None;
    }

    /// <summary>makes a byteArray from a Stream</summary>
    private static byte[] ReadToEnd(System.IO.Stream stream)
    {
        // Returns null for a null or zero-length stream; otherwise the stream must support Length
        // and Position.
        byte[] retrievedObject = null;

        if (stream != null && stream.Length > 0)
        {
            //Reset pointer
            stream.Position = 0;

            // Disposing the reader also closes the resource stream, so the caller gets back only
            // the bytes.
            using (StreamReader reader = new StreamReader(stream))
            {
                using (MemoryStream memorystream = new MemoryStream())
                {
                    //Copy the content of the StreamReader base stream to a MemoryStream for easier processing.
                    reader.BaseStream.CopyTo(memorystream);
                    memorystream.Position = 0;
                    if (retrievedObject == null)
                        retrievedObject = new Byte[memorystream.Length];
                    // GetBuffer returns the whole internal array, which can be longer than the
                    // data, so only Length bytes are copied; a 10-byte resource gives a 10-byte
                    // array even if the buffer holds 256.
                    Array.Copy(memorystream.GetBuffer(), retrievedObject, retrievedObject.Length);
                }
            }
        }
        return retrievedObject;
    }

    /// <summary>collects data from embedded configuration file</summary>
    private CertificateBundle ReadCertificate(string url)
    {
        // Loads the certificate for the current mode from the assembly's embedded resources. It
        // picks the header value from the url with the same keyword order as UploadByProtocol, so
        // the value matches the transport that was chosen.
        CertificateBundle returnInfo = new CertificateBundle(); // object containing certificate data

        // collect data from embedded configuration, either production or acceptance
        System.Reflection.Assembly thisExe = typeof(DigipoortUploader).Assembly;
        System.IO.Stream file = null;
        string filePath = "basics.Digipoort.DigipoortV2.Library.";
        string filename = "";
        // The non-acceptance password is set first and overwritten just below in acceptance mode.
        returnInfo.Password(StringLookup.Lookup(795542176));
        if (isAcceptance)
        {
            filename = "Galvotor_Config_certificaatacceptatieschermp12.txt";
            returnInfo.Password(StringLookup.Lookup(795542894));
        }
        else
            filename = "Galvotor_Config_certificaatschermp12.txt";
        // The resource name is the fixed prefix plus the mode's file name. A missing resource
        // yields a null stream, which ReadToEnd turns into null certificate bytes.
        file = thisExe.GetManifestResourceStream(filePath + filename);
        returnInfo.Certificate(ReadToEnd(file));

        if (url.ToLower().Contains("uploadgalvotorfile"))
        {
            returnInfo.KeyOrClientId("https://www.digipoort.overheid.nl/Webservices/digipoort/v1/");
        }
        else if (url.ToLower().Contains("factoring"))
        {
            returnInfo.KeyOrClientId("https://api-sandbox.rabobank.nl/openapi/sb/communication-service/v1");
            // In acceptance mode the address set just above is replaced by a different header
            // value.
            if (isAcceptance)
            {
                returnInfo.KeyOrClientId("<api-key>");
            }
        }
        else if (url.ToLower().Contains("testgalvotorfile"))
        {
            returnInfo.KeyOrClientId("https://www.digipoort.acceptatie.overheid.nl/Webservices/Test/UploadGalvoTorFile/");
            if (isAcceptance)
            {
                returnInfo.KeyOrClientId("<api-key>");
            }
        }
        else
        {
            // Any url without the three keywords gets this download address as its header value.
            returnInfo.KeyOrClientId("https://www.digipoort.acceptatie.overheid.nl/Webservices/Test/DownloadGalvoTorResult7Days/");
        }
        return returnInfo;
    }

    #endregion

    /// <summary>constructs the CustomBinding</summary>
    public CustomBinding CreateBinding()
    {
        // Builds a SOAP binding over HTTPS in which the TLS layer requires a client certificate;
        // UploadWithSoapService renames it and sets its timeouts.
        var textBindingElement = new TextMessageEncodingBindingElement();
        textBindingElement.MessageVersion = MessageVersion.Soap11WSAddressing10;
        // This assignment replaces the one above, so messages use SOAP 1.1 envelopes with no
        // WS-Addressing headers.
        textBindingElement.MessageVersion = MessageVersion.CreateVersion(EnvelopeVersion.Soap11, AddressingVersion.None);

        var sslBindingElement = new HttpsTransportBindingElement();

        // Starts with anonymous HTTP authentication and no keep-alive, so a connection is not
        // reused between calls. SetByUsingCustomBinding later switches the scheme to Basic when
        // the client has credentials.
        sslBindingElement.AuthenticationScheme = System.Net.AuthenticationSchemes.Anonymous;
        sslBindingElement.KeepAliveEnabled = false;
        sslBindingElement.RequireClientCertificate = true;

        var binding = new CustomBinding(textBindingElement, sslBindingElement);
        binding.Name = "Nen260_2_Binding";
        return binding;
    }

    /// <summary>
    /// This method sends a given file to a given url and returns an UploadResult instance.
    /// </summary>
    /// <param name="url">The digital government url</param>
    /// <param name="filename">The filename to use for this Settelement note</param>
    /// <param name="binFile">The file to deliver</param>
    /// <param name="certificateStore">The key storage flags of the certificate, as a number</param>
    /// <param name="temporaryCertificateLocation">Not used: the certificate is read from the embedded configuration</param>
    /// <param name="proxyEnabled">Enable use of a Proxy</param>
    /// <param name="proxyServer">Proxy's Server url</param>
    /// <param name="userId">userid on the proxy</param>
    /// <param name="password">password of that user</param>
    public UploadResult UploadByProtocol(string url, string filename, string binFile, string certificateStore, string temporaryCertificateLocation, bool proxyEnabled, string proxyServer, string userId, string password)
    {
        // Every enum value has a case below, so this default result is always replaced.
        UploadResult result = new UploadResult();

        // A null url throws NullReferenceException at the first ToLower. Matching is
        // case-insensitive, so ".../UploadGalvoTorFile" selects Upload.
        UploadProtocol protocol = UploadProtocol.Unknown;
        // Order matters: a url containing both "uploadgalvotorfile" and "factoring" is treated as
        // Upload.
        if (url.ToLower().Contains("uploadgalvotorfile"))
        {
            protocol = UploadProtocol.Upload;
        }
        else if (url.ToLower().Contains("factoring"))
        {
            protocol = UploadProtocol.Factoring; // Rabo Factoring Service
        }
        else if (url.ToLower().Contains("testgalvotorfile"))
        {
            protocol = UploadProtocol.Test;
        }
        else
        {
            protocol = UploadProtocol.Unknown; // Unknown type
        }
        switch (protocol)
        {
            case UploadProtocol.Unknown:
                result = UploadWithSoapService(url, filename, binFile, certificateStore, temporaryCertificateLocation, proxyEnabled, proxyServer, userId, password);
                break;
            case UploadProtocol.Test:
                result = UploadWithSoapService(url, filename, binFile, certificateStore, temporaryCertificateLocation, proxyEnabled, proxyServer, userId, password);
                break;
            // Upload goes to the upload file SOAP service like Test and Unknown; only Factoring is
            // sent as JSON over REST.
            case UploadProtocol.Upload:
                result = UploadWithSoapService(url, filename, binFile, certificateStore, temporaryCertificateLocation, proxyEnabled, proxyServer, userId, password);
                break;
            case UploadProtocol.Factoring:
                result = UploadWithRestApi(url, filename, binFile, certificateStore, temporaryCertificateLocation, proxyEnabled, proxyServer, userId, password);
                break;
        }
        return result;
    }

    /// <summary>Send rest</summary>
    public UploadResult UploadWithRestApi(string url, string filename, string binFile, string certificateStore, string temporaryCertificateLocation, bool proxyEnabled, string proxyServer, string userId, string password)
    {
        // The message starts empty and collects, in order, the step texts below and then the
        // reason phrase and status of the response.
        UploadResult returnObject = new UploadResult();
        returnObject.Message(string.Empty);

        CertificateBundle certificateBundle = ReadCertificate(url);
        // The certificateStore argument is a numeric X509KeyStorageFlags value; non-numeric text throws
        // FormatException.
        X509Certificate2 clientCertificate = new X509Certificate2(certificateBundle.Certificate(), certificateBundle.Password(), (X509KeyStorageFlags)int.Parse(certificateStore.Trim()));
        // MutualAuthRequired together with Manual certificate selection makes the handler offer
        // the certificate added to ClientCertificates during the TLS handshake.
        WebRequestHandler clientCertificateHandler = new System.Net.Http.WebRequestHandler();
        clientCertificateHandler.AuthenticationLevel = System.Net.Security.AuthenticationLevel.MutualAuthRequired;
        clientCertificateHandler.ClientCertificateOptions = System.Net.Http.ClientCertificateOption.Manual;
        clientCertificateHandler.ClientCertificateOptions = System.Net.Http.ClientCertificateOption.Manual;
        clientCertificateHandler.ClientCertificates.Add(clientCertificate);

        if (proxyEnabled)
        {
            // The second argument turns on bypassing the proxy for local addresses; userId and
            // password become the proxy credentials.
            WebProxy wp = new WebProxy(proxyServer, true);
            wp.Credentials = new NetworkCredential(userId, password);
            clientCertificateHandler.Proxy = wp;
        }

        // The body is a JSON array holding one object. binFile is placed in it unchanged, so
        // callers must already pass base64 text.
        List<RabobankApiUploadBody> factBody = new List<RabobankApiUploadBody>();
        RabobankApiUploadBody factoringLine = new RabobankApiUploadBody();
        factoringLine.fileName = filename;
        factoringLine.fileContentBase64 = binFile;
        factBody.Add(factoringLine);

        // DataContractJsonSerializer does the writing, so the JSON member names follow
        // RabobankApiUploadBody's data contract settings.
        string jsonString = ToJson(factBody);

        if (isAcceptance)
        {
            // The opening text of the message depends on isAcceptance.
            returnObject.Message(returnObject.Message() + StringLookup.Lookup(795543429));
        }
        else
        {
            returnObject.Message(returnObject.Message() + StringLookup.Lookup(795543147));
        }

        // An HttpClient built this way disposes the handler along with itself, so the Dispose in
        // finally releases both.
        var httpClient = new HttpClient(clientCertificateHandler);

        try
        {
            returnObject.Message(returnObject.Message() + "[STAP 2] Connecting.." + System.Environment.NewLine);

            // A 30-minute limit for the whole request; when it is reached, SendAsync faults.
            httpClient.Timeout = new TimeSpan(0, 30, 0);

            using (var request = new HttpRequestMessage(new HttpMethod("POST"), url))
            {
                returnObject.Message(returnObject.Message() + "[STAP 3] Setting header.." + System.Environment.NewLine);
                // The secret header and the id header take the same looked-up value. The
                // correction token header carries the value ReadCertificate chose for this url.
                request.Headers.TryAddWithoutValidation("X-IBM-Client-Secret", StringLookup.Lookup(795543287));
                request.Headers.TryAddWithoutValidation("X-IBM-Client-Id", StringLookup.Lookup(795543287));
                request.Headers.TryAddWithoutValidation("PSD2-correctietoken", certificateBundle.KeyOrClientId());
                request.Content = new StringContent(jsonString, System.Text.Encoding.UTF8, "application/json");

                // Result blocks until the response arrives. A connection failure or timeout
                // surfaces as an AggregateException that this method does not catch, so it reaches
                // the caller after the client is disposed.
                HttpResponseMessage response = httpClient.SendAsync(request).Result;
                // IsSuccessStatusCode is true for codes 200 to 299.
                returnObject.IsSuccess(response?.IsSuccessStatusCode ?? false);
                returnObject.Message(returnObject.Message() + " ** httring return==" + response?.ReasonPhrase);
                if (response != null)
                {
                    // The status shows the number and the name, so a 404 gives "404 NotFound".
                    returnObject.StatusCode(string.Format("{0} {1}", (int)response.StatusCode, response.StatusCode));

                    returnObject.Message(returnObject.Message() + " ** httring return==" + string.Format("{0} {1}", (int)response.StatusCode, response.StatusCode));
                }
                else
                {
                    returnObject.StatusCode("No Response received");
                    returnObject.Message(returnObject.Message() + " ** No response received");
                }
            }
        }
        finally
        {
            httpClient.Dispose();
        }
        return returnObject;
    }
    /// <summary>
    /// Writes the object as JSON into memory, rewinds, and reads it back as text. The serializer
    /// writes UTF-8 and the reader detects UTF-8 by default, so the text comes back intact.
    /// </summary>
    private static string ToJson<T>(T target)
    {
        using (MemoryStream stream = new MemoryStream())
        {
            new DataContractJsonSerializer(typeof(T)).WriteObject(stream, target);
            stream.Position = 0;
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
    #region UploadFILE

    /// <summary>sets proxy and credentials on the client's binding</summary>
    public void ConfigureClientCredentials<TChannel>(ClientBase<TChannel> client, bool proxyEnabled, string proxyServer, string userId, string password) where TChannel : class
    {
        // Only a BasicHttpBinding or a CustomBinding is handled, and any other binding type is
        // left unchanged. CreateBinding returns a CustomBinding, so UploadWithSoapService takes
        // the reflection path.
        var basicHttpBinding = client.Endpoint.Binding as BasicHttpBinding;
        if (basicHttpBinding == null)
        {
            // use customBinding
            var customBinding = client.Endpoint.Binding as CustomBinding;
            if (customBinding != null)
                SetByUsingCustomBinding(client.ClientCredentials, client.ChannelFactory, customBinding, proxyEnabled, proxyServer, userId, password);
        }
        else
        {
            // useDefaultProxy stays false. A non-blank proxyServer therefore becomes the proxy
            // address, a blank one clears it, and the system default proxy is switched off.
            bool useDefaultProxy = false;
            if (!string.IsNullOrWhiteSpace(proxyServer))
            {
                if (!useDefaultProxy)
                {
                    basicHttpBinding.ProxyAddress = new Uri(proxyServer);
                }
            }
            else
            {
                if (!useDefaultProxy)
                {
                    basicHttpBinding.ProxyAddress = null;
                }
            }

            basicHttpBinding.UseDefaultWebProxy = useDefaultProxy;
            basicHttpBinding.BypassProxyOnLocal = true;
            // Uses transport-level HTTPS security with no HTTP client credential, and Basic
            // authentication toward the proxy.
            basicHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            basicHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
            // Without a ClientCredentials object, the user name and password are not stored
            // anywhere.
            if (client.ClientCredentials == null) return;

            client.ClientCredentials.UserName.UserName = userId;
            client.ClientCredentials.UserName.Password = password;
            
            if (client.ChannelFactory != null)
            {
                // The same user name and password are also written to the ClientCredentials
                // behavior on the channel factory's endpoint, when one exists.
                var channelClientCredentials = client.ChannelFactory.Endpoint.Behaviors.Find<ClientCredentials>();
                if (channelClientCredentials != null)
                { 
                    channelClientCredentials.UserName.UserName = userId;
                    channelClientCredentials.UserName.Password = password;
                }
            }
        }
    }
    /// <summary>sets proxy and credentials on the elements of a custom binding</summary>
    private bool SetByUsingCustomBinding(ClientCredentials clientCredentials, ChannelFactory channelFactory, CustomBinding customBinding, bool proxyEnabled, string proxyServer, string userId, string password)
    {
        // Uses reflection because the elements of a custom binding have different types. Only
        // elements that expose all four proxy and authentication properties are changed, such as
        // the HTTPS transport element from CreateBinding. Returns true when at least one element
        // received credentials, though ConfigureClientCredentials ignores the result.
        bool useDefaultProxy = false;
        var result = false;

        foreach (var element in customBinding.Elements)
        {
            var type = element.GetType();
            // Load all relevant properties that we're going to need 
            var proxyAddressProperty = type.GetProperty("ProxyAddress");
            var useDefaultWebProxyProperty = type.GetProperty("UseDefaultWebProxy");
            var bypassProxyOnLocalProperty = type.GetProperty("BypassProxyOnLocal");
            var authenticationSchemeProperty = type.GetProperty("AuthenticationScheme");

            var securityProperty = type.GetProperty("Security");

            // Make sure all properties could be resolved. 
            if (proxyAddressProperty == null || useDefaultWebProxyProperty == null || bypassProxyOnLocalProperty == null || authenticationSchemeProperty == null)
                continue;

            // Follows the same rule as the BasicHttpBinding branch: a non-blank proxyServer
            // becomes the proxy address and a blank one clears it.
            if (!string.IsNullOrWhiteSpace(proxyServer))
            {
                if (!useDefaultProxy)
                    proxyAddressProperty.SetValue(element, new Uri(proxyServer));
            }
            else
            {
                if (!useDefaultProxy)
                    proxyAddressProperty.SetValue(element, null);
            }

            useDefaultWebProxyProperty.SetValue(element, useDefaultProxy);
            bypassProxyOnLocalProperty.SetValue(element, true);

            // These are only set when the base address is https 
            if (securityProperty != null)
            {
                // For a custom binding we must take the type to be expected, ...
                var security = securityProperty.GetValue(element);
                // The nested properties are looked up on the declared property types. The mode,
                // client credential and proxy credential values are written only when all of them
                // exist.
                var securityType = securityProperty.PropertyType;
                var transportProperty = securityType.GetProperty("Transport");
                var modeProperty = securityType.GetProperty("Mode");

                if (transportProperty != null && modeProperty != null)
                {
                    var transport = transportProperty.GetValue(security);
                    var transportType = transportProperty.PropertyType;
                    var clientCredentialTypeProperty = transportType.GetProperty("ClientCredentialType");
                    var proxyCredentialTypeProperty = transportType.GetProperty("ProxyCredentialType");

                    if (clientCredentialTypeProperty != null && proxyCredentialTypeProperty != null)
                    {
                        clientCredentialTypeProperty.SetValue(transport, HttpClientCredentialType.None);
                        modeProperty.SetValue(security, BasicHttpSecurityMode.Transport);
                        proxyCredentialTypeProperty.SetValue(transport, HttpProxyCredentialType.Basic);
                    }
                }
            }

            // With the https endpoints we're allowed to use username / password.
            if (clientCredentials != null)
            {
                // This replaces the Anonymous scheme set in CreateBinding with Basic whenever the
                // client has a ClientCredentials object.
                authenticationSchemeProperty.SetValue(element, System.Net.AuthenticationSchemes.Basic);
                clientCredentials.UserName.UserName = userId;
                clientCredentials.UserName.Password = password;

                if (channelFactory != null)
                {
                    var channelClientCredentials = channelFactory.Endpoint.Behaviors.Find<ClientCredentials>();
                    if (channelClientCredentials != null)
                    {
                        channelClientCredentials.UserName.UserName = userId;
                        channelClientCredentials.UserName.Password = password;
                    }
                }

                result = true;
            }
        }

        return result;
    }

    /// <summary>The function where it all comes together</summary>
    // This method sends a given file to a given government web service and returns an UploadResult instance. 
    public UploadResult UploadWithSoapService(string url, string filename, string binFile, string certificateStore, string temporaryCertificateLocation, bool proxyEnabled, string proxyServer, string userId, string password)
    {
        // Adds Validator to the process-wide ServicePointManager callback; the finally block
        // removes it again after the call.
        ServicePointManager.ServerCertificateValidationCallback +=
            (Validator);

        UploadResult result = new UploadResult();
        // The binding is renamed and given one-hour send and receive timeouts on top of
        // CreateBinding's settings.
        CustomBinding binding = CreateBinding();
        binding.Name = "UploadGalvoTorFileBinding_dikkeV2";
        binding.SendTimeout = new TimeSpan(1, 0, 0);
        binding.ReceiveTimeout = new TimeSpan(1, 0, 0);

        var endpoint = new EndpointAddress(url);
        CertificateBundle certificateBundle = ReadCertificate(url);
        // certificateStore is parsed as an integer and cast to X509KeyStorageFlags. Text that is
        // not an integer throws FormatException here, before the try block.
        X509Certificate2 signingCertificate = new X509Certificate2(certificateBundle.Certificate(), certificateBundle.Password(), (X509KeyStorageFlags)int.Parse(certificateStore));

        var proxy = new uploadGalvoTorFileClient(binding, endpoint);

        ConfigureClientCredentials(proxy, proxyEnabled, proxyServer, userId, password);
        
        // The binding's RequireClientCertificate sends this certificate during the TLS handshake.
        proxy.ClientCredentials.ClientCertificate.Certificate = signingCertificate;

        try
        {
            var body = new galvotor.Digipoort.UploadGalvoTorFileSoapService.UploadGalvoTorFile();
            body.FileContentBase64 = binFile;
            // The content is labelled as gzip, while binFile itself is passed through unchanged.
            body.FileCompressionType = "application/x-gzip";
            body.FileName = filename;
            // Properties added to OperationContext.Current inside this scope apply to the call
            // made within it, which is how the X-Api-Key header reaches the HTTP request.
            using (var scope = new OperationContextScope(proxy.InnerChannel))
            {
                var httpRequestProperty = new HttpRequestMessageProperty();
                httpRequestProperty.Headers["X-Api-Key"] = certificateBundle.KeyOrClientId();

                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;

                UploadGalvoTorFileResponse retVal = proxy.uploadGalvoTorFile(body);

                // Success means the service message equals exactly "Success"; an exception's
                // message becomes the result's log, beside the default "no response" status.
                result.IsSuccess(retVal.Message == "Success");
                result.Message(retVal.Message);
            }
        }
        catch (Exception ex)
        {
            result.Message(ex.Message);
        }
        finally
        {
            ServicePointManager.ServerCertificateValidationCallback -=
                (Validator);
        }
        return result;
    }
    #endregion
}
