/*
 * Uploads a Base64-encoded file to one of two remote interfaces, chosen by matching text in the
 * endpoint URL: a SOAP client over a custom HTTPS binding, or a JSON POST through HttpClient.
 * Upload picks the route, and both routes first call GetCertificateAndKeyFromEndPoint. That method
 * loads a client certificate from an embedded resource and picks a key or client id by URL. Each
 * route then presents the certificate for mutual TLS and sends the id as an HTTP header. Proxy
 * settings reach the SOAP client through SetProxySettings, and for custom bindings through
 * reflection in ApplyProxyOnCustomBinding; the JSON route builds its own WebProxy. Both routes
 * return an UploadResult with a success flag and a message.
 */
using galvotor.Digipoort.Webservices.RaboFactoring.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading;
using UploadGalvoTorFileSoapService = galvotor.Digipoort.UploadGalvoTorFileSoapService;

namespace galvotor.Webservices.RaboFactoring.UploadGalvoTorFile
{
    /// <summary>
    /// Its only instance state is _UseClientApp2021, which selects both the embedded certificate
    /// file and the client ids used by the API hosts.
    /// </summary>
    public class ServiceHelper
    {
        /// <summary>
        /// When true, GetCertificateAndKeyFromEndPoint loads the dated certificate with its
        /// matching password and uses the dated client ids for the two API hosts; UploadRabobankApi
        /// also reports the flag in its message.
        /// </summary>
        private bool _UseClientApp2021 = true;

        /// <summary>
        /// SOAP endpoints. Upload sends a URL containing the test host's scheme and host to
        /// DllGroupTest, and any URL it does not recognise, including this production one, to
        /// DllGroupProduction.
        /// </summary>
        public const string EndPointServicesDllGroupProduction = "https://services.dllgroup.com/fs/factoring/uploadGalvoTorFile/v10";
        public const string EndPointServicesDllGroupTest = "https://servicesacc.dllgroup.com/fs/factoring/uploadGalvoTorFile/v10";

        /// <summary>
        /// JSON endpoints. The sandbox host does not contain the production host text, so each URL
        /// is matched to its own branch in both Upload and GetCertificateAndKeyFromEndPoint.
        /// </summary>
        public const string EndPointRabobaApiProduction = "https://api.rabobank.nl/openapi/factoring/delivery/galvotor/uploads";
        public const string EndPointRabobaApiTest = "https://api-sandbox.rabobank.nl/openapi/sandbox/factoring/delivery/galvotor/uploads";

        /// <summary>
        /// Certificate; ALLE certificaten hebben dit wachtwoord
        /// </summary>
        private const string _CertificatePassword = "<certificate-password>";

        /// <summary>
        /// Certificate; voor DEZE certificaten heeft dit wachtwoord
        /// </summary>
        private const string _Certificate2021_2024_Password = "<certificate-2021-2024-password>";

        /// <summary>
        /// Client/API Key voor de galvotor Collector 2021.04.01 - 2024.03.30 (Sandbox)
        /// </summary>
        private const string _galvotorCollectorClient_2021_2024_Sandbox = "<client-id-2021-2024-sandbox>";
        /// <summary>
        /// Client/API Key voor galvotor Collector 2021.04.01 - 2024.03.30 (Productie)
        /// </summary>
        private const string _galvotorCollectorClient_2021_2024_Production = "<client-id-2021-2024-production>";

        /// <summary>
        /// Returns null for a null or empty stream; GetManifestResourceStream gives null when no
        /// resource has the requested name.
        /// </summary>
        private static byte[] GetByteArrayFromStream(Stream stream)
        {
            byte[] ret = null;

            if (stream != null && stream.Length > 0)
            {
                // The copy starts at the current position, so the stream is rewound first to
                // include every byte.
                stream.Position = 0;
                using (var reader = new StreamReader(stream))
                {
                    using (var ms = new MemoryStream())
                    {
                        // Bytes are copied through the reader's base stream, so no text decoding
                        // happens; disposing the reader also disposes the resource stream.
                        reader.BaseStream.CopyTo(ms);
                        ms.Position = 0;
                        if (ret == null)
                        {
                            ret = new byte[ms.Length];
                        }
                        // GetBuffer can return an array longer than the data written, so only
                        // ms.Length bytes are copied. For example, 300 bytes held in a 512-byte
                        // buffer give a 300-byte result.
                        Array.Copy(ms.GetBuffer(), ret, ret.Length);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the Certificate for authenticating and identifying the client and for digitally signing the message (sending the request).
        /// </summary>
        /// <returns></returns>
        private CertificateAndKeyHolder GetCertificateAndKeyFromEndPoint(string endpoint)
        {
            CertificateAndKeyHolder ret = new CertificateAndKeyHolder();

            // Certificates are embedded resources of this assembly, named by this fixed prefix
            // plus the file name chosen below.
            Assembly vAssembly = typeof(ServiceHelper).Assembly;
            Stream vStream = null;
            string streamPath = "galvotor.Digipoort.Webservices.RaboFactoring.UploadGalvoTorFile.cert.";

            string streamFileName = "galvotor Collector.p12";
            ret.CertificatePassword = _CertificatePassword;
            // File name and password are replaced together, so the password always belongs to the
            // file that gets loaded.
            if (_UseClientApp2021)
            {
                streamFileName = "galvotor Collector_2021.03.30-2024.03.30.p12";
                ret.CertificatePassword = _Certificate2021_2024_Password;
            }
            vStream = vAssembly.GetManifestResourceStream(streamPath + streamFileName);
            // Null when the resource name is not found.
            ret.Certificate = GetByteArrayFromStream(vStream);


            // Ids are matched by lower-cased substring, in this order.
            // EndPointServicesDllGroupTest has extra letters right after "services" in its host,
            // so it does not contain this text and falls through to the final else branch.
            if (endpoint.ToLower().Contains("services.dllgroup.com/")) // oude APP ID
            {
                ret.KeyOrClientId = "<client-id-dllgroup>";
            }
            else if (endpoint.ToLower().Contains("api.rabobank.nl/")) // nieuwe APP ID PRODUCTION
            {
                ret.KeyOrClientId = "<client-id-api-production>";
                // For the API hosts, the dated client id overrides the one just set whenever
                // _UseClientApp2021 is true.
                if (_UseClientApp2021)
                {
                    ret.KeyOrClientId = _galvotorCollectorClient_2021_2024_Production;
                }
            }
            else if (endpoint.ToLower().Contains("api-sandbox.rabobank.nl/")) // nieuwe APP ID TEST
            {
                ret.KeyOrClientId = "<client-id-api-sandbox>";
                if (_UseClientApp2021)
                {
                    ret.KeyOrClientId = _galvotorCollectorClient_2021_2024_Sandbox;
                }
            }
            else
            {
                // Any endpoint matching none of the three hosts, including the SOAP test URL, gets
                // this id.
                ret.KeyOrClientId = "<client-id-default>";
            }

            return ret;
        }

        /// <summary>
        /// Builds a binding for SOAP 1.1 over HTTPS that requires a client certificate at the
        /// transport level; UploadDllGroupService then renames it and sets its timeouts.
        /// </summary>
        public CustomBinding GetBinding()
        {
            var vTextBindingElement = new TextMessageEncodingBindingElement()
            {
                MessageVersion = MessageVersion.Soap11WSAddressing10,
            };

            // Overrides the initializer's Soap11WSAddressing10, so outgoing envelopes carry no
            // WS-Addressing headers.
            vTextBindingElement.MessageVersion = MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap11, AddressingVersion.None);

            // HTTP authentication is anonymous because the client proves itself with the
            // certificate; with keep-alive off, connections are not reused between calls.
            TransportBindingElement vHttpsBindingElement = new HttpsTransportBindingElement()
            {
                AuthenticationScheme = AuthenticationSchemes.Anonymous,
                KeepAliveEnabled = false,
                RequireClientCertificate = true,
            };

            // WCF expects the transport element last in a custom binding, so the encoder must come
            // first in this list.
            CustomBinding ret = new CustomBinding(vTextBindingElement, vHttpsBindingElement)
            {
                Name = "Binding"
            };

            return ret;
        }

        /// <summary>
        /// Chooses the route by lower-cased substring, checked in order. For example, a URL on the
        /// api-sandbox host goes to UploadRabobankApi, while an unrecognised URL goes to
        /// UploadDllGroupService. The result of the chosen method is returned unchanged.
        /// </summary>
        public UploadResult Upload(string endPoint, string fileName, string fileContentBase64, string certificateStore, string temporaryCertificateLocation, bool useProxyServer, string proxyAddressAndPort, string proxyUserName, string proxyPassword)
        {
            UploadResult ret = new UploadResult();

            RaboFactoringUploadEndPointEnum selectedEnpoint = RaboFactoringUploadEndPointEnum.DllGroupProduction;

            if (endPoint.ToLower().Contains("https://api.rabobank.nl"))
            {
                selectedEnpoint = RaboFactoringUploadEndPointEnum.RabobankApiProduction;
            }
            else if (endPoint.ToLower().Contains("https://api-sandbox.rabobank.nl"))
            {
                selectedEnpoint = RaboFactoringUploadEndPointEnum.RabobankApiTestSandboxApi;
            }
            else if (endPoint.ToLower().Contains("https://servicesacc.dllgroup.com"))
            {
                selectedEnpoint = RaboFactoringUploadEndPointEnum.DllGroupTest;
            }
            else // If Digipoort endpoint is not found, default to the Production endpoint
            {
                selectedEnpoint = RaboFactoringUploadEndPointEnum.DllGroupProduction;
            }

            // The production and test values of each kind call the same method with the same
            // arguments; the endpoint text alone later selects the certificate id.
            switch (selectedEnpoint)
            {
                case RaboFactoringUploadEndPointEnum.DllGroupProduction:
                    ret = UploadDllGroupService(endPoint, fileName, fileContentBase64, certificateStore, temporaryCertificateLocation, useProxyServer, proxyAddressAndPort, proxyUserName, proxyPassword);
                    break;

                case RaboFactoringUploadEndPointEnum.DllGroupTest:
                    ret = UploadDllGroupService(endPoint, fileName, fileContentBase64, certificateStore, temporaryCertificateLocation, useProxyServer, proxyAddressAndPort, proxyUserName, proxyPassword);
                    break;

                case RaboFactoringUploadEndPointEnum.RabobankApiProduction:
                    ret = UploadRabobankApi(endPoint, fileName, fileContentBase64, certificateStore, temporaryCertificateLocation, useProxyServer, proxyAddressAndPort, proxyUserName, proxyPassword);
                    break;

                case RaboFactoringUploadEndPointEnum.RabobankApiTestSandboxApi:
                    ret = UploadRabobankApi(endPoint, fileName, fileContentBase64, certificateStore, temporaryCertificateLocation, useProxyServer, proxyAddressAndPort, proxyUserName, proxyPassword);
                    break;

                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// SOAP upload. Returns OK only when the service answers with the exact text "OK"; any
        /// exception gives a failed result with the exception's message.
        /// </summary>
        public UploadResult UploadDllGroupService(string endPoint, string fileName, string fileContentBase64, string certificateStore, string temporaryCertificateLocation, bool useProxyServer, string proxyAddressAndPort, string proxyUserName, string proxyPassword)
        {
            // Accepts a server certificate only when validation reported no SSL policy errors. The
            // callback joins the process-wide ServicePointManager list and is removed again in the
            // finally block.
            System.Net.Security.RemoteCertificateValidationCallback vRemoteCertificateValidationCallback = (sender, cert, chain, error) => { return error == System.Net.Security.SslPolicyErrors.None; };
            ServicePointManager.ServerCertificateValidationCallback += vRemoteCertificateValidationCallback;

            UploadResult vUploadResult = new UploadResult();

            CustomBinding vBinding = this.GetBinding();
            // Renames the binding from GetBinding and gives it one-hour send and receive timeouts,
            // twice the 30-minute HttpClient timeout in UploadRabobankApi.
            vBinding.Name = "galvotorCollectorSoap2";
            vBinding.SendTimeout = new TimeSpan(1, 0, 0);
            vBinding.ReceiveTimeout = new TimeSpan(1, 0, 0);

            var vEndPointAddress = new EndpointAddress(endPoint);

            CertificateAndKeyHolder certAndKeyHolder = GetCertificateAndKeyFromEndPoint(endPoint);
            // certificateStore must hold an integer that is cast to X509KeyStorageFlags; a
            // non-numeric string makes int.Parse throw here, outside the try block, so the
            // exception reaches the caller.
            var vSelectedClientCert = new X509Certificate2(certAndKeyHolder.Certificate, certAndKeyHolder.CertificatePassword, (X509KeyStorageFlags)int.Parse(certificateStore));

            var vClient = new UploadGalvoTorFileSoapService.uploadGalvoTorFileClient(vBinding, vEndPointAddress);
            // The binding is a CustomBinding, so SetProxySettings takes its reflection path
            // through ApplyProxyOnCustomBinding.
            this.SetProxySettings(vClient, useProxyServer, proxyAddressAndPort, proxyUserName, proxyPassword);
            vClient.ClientCredentials.ClientCertificate.Certificate = vSelectedClientCert;
            // ChainTrust validates the service certificate by its chain to a trusted root.
            vClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;

            try
            {
                UploadGalvoTorFileSoapService.UploadGalvoTorFile vBericht = new UploadGalvoTorFileSoapService.UploadGalvoTorFile();
                vBericht.FileContentBase64 = fileContentBase64;
                vBericht.FileCompressionType = "none";
                vBericht.FileName = fileName;

                // The scope makes OperationContext.Current refer to this channel, so the HTTP
                // header property set inside it attaches to the call made within the same scope.
                using (new OperationContextScope(vClient.InnerChannel))
                {
                    var vMessageProperty = new HttpRequestMessageProperty();
                    // The id from GetCertificateAndKeyFromEndPoint travels as the KeyId HTTP
                    // request header.
                    vMessageProperty.Headers["KeyId"] = certAndKeyHolder.KeyOrClientId;
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = vMessageProperty;

                    // Call aansluiting
                    UploadGalvoTorFileSoapService.UploadGalvoTorFileResponse vResponse = vClient.uploadGalvoTorFile(vBericht);
                    // Only the exact, case-sensitive text "OK" counts as success; any other reply
                    // stays in Message with OK false.
                    vUploadResult.OK = vResponse.Message == "OK";
                    vUploadResult.Message = vResponse.Message;
                }
            }
            catch (Exception ex)
            {
                // OK keeps its constructor value false, and the exception text replaces the
                // message.
                vUploadResult.Message = ex.Message;
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback -= vRemoteCertificateValidationCallback;
            }

            return vUploadResult;
        }

        /// <summary>
        /// A BasicHttpBinding gets its proxy address, transport security and proxy Basic
        /// credentials set directly. A CustomBinding is handed to ApplyProxyOnCustomBinding. Any
        /// other binding type is left unchanged.
        /// </summary>
        public void SetProxySettings<TChannel>(ClientBase<TChannel> client, bool useProxyServer, string proxyAddressAndPort, string proxyUserName, string proxyPassword) where TChannel : class
        {
            BasicHttpBinding basicHttpBinding = client.Endpoint.Binding as BasicHttpBinding;
            if (basicHttpBinding != null)
            {
                bool vUseProxy = false;
                if (!string.IsNullOrWhiteSpace(proxyAddressAndPort))
                {
                    if (!vUseProxy)
                    {
                        basicHttpBinding.ProxyAddress = new Uri(proxyAddressAndPort);
                    }
                }
                else
                {
                    if (!vUseProxy)
                    {
                        basicHttpBinding.ProxyAddress = null;
                    }
                }
                basicHttpBinding.UseDefaultWebProxy = vUseProxy;
                // Requests to local addresses skip the proxy.
                basicHttpBinding.BypassProxyOnLocal = true;

                // Transport mode means HTTPS with no HTTP client authentication toward the
                // service, while the proxy uses Basic authentication with the user name and
                // password set below.
                basicHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                basicHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;

                if (client.ClientCredentials != null)
                {
                    client.ClientCredentials.UserName.UserName = proxyUserName;
                    client.ClientCredentials.UserName.Password = proxyPassword;
                    if (client.ChannelFactory != null)
                    {
                        // The same user name and password are also written to the
                        // ClientCredentials behavior found on the channel factory's endpoint.
                        ClientCredentials clientCredentials = client.ChannelFactory.Endpoint.Behaviors.Find<ClientCredentials>();

                        if (clientCredentials != null)
                        {
                            clientCredentials.UserName.UserName = proxyUserName;
                            clientCredentials.UserName.Password = proxyPassword;
                        }
                    }
                }
            }
            else
            {
                // Compat with CustomBinding for WPF application
                CustomBinding custBinding = client.Endpoint.Binding as CustomBinding;
                if (custBinding != null)
                {
                    this.ApplyProxyOnCustomBinding(client.ClientCredentials, client.ChannelFactory, custBinding, useProxyServer, proxyAddressAndPort, proxyUserName, proxyPassword);
                }
            }
        }

        /// <summary>
        /// Applies proxy settings on custom binding
        /// It uses reflection to check properties of TransportBindingElement of a CustomBinding using various nodes like HttpsTransportBindingElement.
        /// </summary>
        /// <param name="clientCredentials">ClientCredentials used to pass username and password</param>
        /// <param name="channelFactory">ChannelFactory used to invoke the webservice (uses ClientCredentials for username and password)</param>
        /// <param name="cb">The CustombBinding that will be modified</param>
        /// <param name="proxyUserName">username send to proxy if proxy uses authentication</param>
        /// <param name="proxyPassword">proxy password if proxy uses authentication</param>
        private bool ApplyProxyOnCustomBinding(ClientCredentials clientCredentials, ChannelFactory channelFactory, CustomBinding cb, bool useProxyServer, string proxyAddressAndPort, string proxyUserName, string proxyPassword)
        {
            bool vUseProxy = false;
            bool hasSetCredentials = false;
            // Walks every binding element and treats one as an HTTP transport only if it exposes
            // all four proxy properties by name; other elements, such as the text encoder from
            // GetBinding, are skipped.
            foreach (BindingElement vBindingElement in cb.Elements)
            {
                Type beType = vBindingElement.GetType();
                PropertyInfo piProxyAddress = beType.GetProperty("ProxyAddress");
                PropertyInfo piUseDefaultWebProxy = beType.GetProperty("UseDefaultWebProxy");
                PropertyInfo piBypassProxyOnLocal = beType.GetProperty("BypassProxyOnLocal");
                PropertyInfo piProxyAuthenticationScheme = beType.GetProperty("ProxyAuthenticationScheme");
                PropertyInfo piSecurity = beType.GetProperty("Security");

                if (null != piProxyAddress && null != piUseDefaultWebProxy && null != piBypassProxyOnLocal && null != piProxyAuthenticationScheme)
                {
                    // Same address rule as SetProxySettings: a blank value clears the proxy
                    // address, and any other text must parse as an absolute URI.
                    if (!string.IsNullOrWhiteSpace(proxyAddressAndPort))
                    {
                        if (!vUseProxy)
                        {
                            piProxyAddress.SetValue(vBindingElement, new Uri(proxyAddressAndPort));
                        }
                    }
                    else
                    {
                        if (!vUseProxy)
                        {
                            piProxyAddress.SetValue(vBindingElement, null);
                        }
                    }

                    piUseDefaultWebProxy.SetValue(vBindingElement, vUseProxy);
                    piBypassProxyOnLocal.SetValue(vBindingElement, true);

                    bool proxySecurityIsset = false;
                    // Security changes only when the element has a Security property whose type
                    // offers Transport and Mode, and Transport's type offers both credential-type
                    // properties. SetValue throws if those property types do not accept the enum
                    // values given.
                    if (null != piSecurity)
                    {
                        // try set Basic
                        object vSecurity = piSecurity.GetValue(vBindingElement);
                        Type vSecurityType = piSecurity.PropertyType;

                        PropertyInfo vTransport = vSecurityType.GetProperty("Transport");
                        PropertyInfo vMode = vSecurityType.GetProperty("Mode");
                        if (null != vTransport && null != vMode)
                        {
                            object vTransportValue = vTransport.GetValue(vSecurity);
                            Type vTransportType = vTransport.PropertyType;

                            PropertyInfo vClientCredentialType = vTransportType.GetProperty("ClientCredentialType");
                            PropertyInfo vProxyCredentialTypeProperty = vTransportType.GetProperty("ProxyCredentialType");

                            if (null != vClientCredentialType && null != vProxyCredentialTypeProperty)
                            {
                                vClientCredentialType.SetValue(vTransportValue, HttpClientCredentialType.None);
                                vMode.SetValue(vSecurity, BasicHttpSecurityMode.Transport);
                                vProxyCredentialTypeProperty.SetValue(vTransportValue, HttpProxyCredentialType.Basic);
                                proxySecurityIsset = true;
                            }
                        }
                    }

                    // Basic proxy authentication and the proxy user name and password are applied
                    // only when clientCredentials is present, and only then is the return value
                    // set to true.
                    if (clientCredentials != null)
                    {
                        piProxyAuthenticationScheme.SetValue(vBindingElement, AuthenticationSchemes.Basic);
                        clientCredentials.UserName.UserName = proxyUserName;
                        clientCredentials.UserName.Password = proxyPassword;
                        if (channelFactory != null)
                        {
                            ClientCredentials vClientCredentials = channelFactory.Endpoint.Behaviors.Find<ClientCredentials>();
                            if (vClientCredentials != null)
                            {
                                vClientCredentials.UserName.UserName = proxyUserName;
                                vClientCredentials.UserName.Password = proxyPassword;
                            }
                        }
                        // Set per matching element, so the result is true when at least one HTTP
                        // transport element received credentials. The binding from GetBinding has
                        // one such element.
                        hasSetCredentials = true;
                    }
                }
            }

            return hasSetCredentials;
        }

        /// <summary>
        /// Posts the file as JSON over mutual TLS and builds Message as a running log of steps.
        /// After a 201 response, for example, it ends with ", Created, Status code: (201) Created".
        /// Exceptions from the send are not caught here and reach the caller.
        /// </summary>
        public UploadResult UploadRabobankApi(string endPoint, string fileName, string fileContentBase64, string certificateStore, string temporaryCertificateLocation, bool useProxyServer, string proxyAddressAndPort, string proxyUserName, string proxyPassword)
        {
            UploadResult vUploadResult = new UploadResult();
            // Starts empty so the step notes below are appended without the constructor's "Unknown
            // error" text.
            vUploadResult.Message = "";

            CertificateAndKeyHolder certAndKeyHolder = GetCertificateAndKeyFromEndPoint(endPoint);
            // certificateStore is trimmed and parsed as X509KeyStorageFlags; a non-numeric value
            // throws before any request is made.
            X509Certificate2 vSelectedClientCert = new X509Certificate2(certAndKeyHolder.Certificate, certAndKeyHolder.CertificatePassword, (X509KeyStorageFlags)int.Parse(certificateStore.Trim()));

            // Manual means the handler offers the certificates in its ClientCertificates
            // collection instead of choosing one itself, and MutualAuthRequired makes client
            // authentication part of the TLS handshake.
            WebRequestHandler handler = new WebRequestHandler()
            {
                AuthenticationLevel = System.Net.Security.AuthenticationLevel.MutualAuthRequired,
                ClientCertificateOptions = ClientCertificateOption.Manual,
            };
            handler.ClientCertificateOptions = ClientCertificateOption.Manual;
            handler.ClientCertificates.Add(vSelectedClientCert);
            // Here useProxyServer decides whether a proxy is used. proxyAddressAndPort is passed
            // as the proxy URI with local bypass on, and the user name and password authenticate
            // to the proxy.
            if (useProxyServer)
            {
                var vWebProxy = new WebProxy(proxyAddressAndPort, true);
                vWebProxy.Credentials = new NetworkCredential(proxyUserName, proxyPassword);
                handler.Proxy = vWebProxy;
            }

            RabobankApiUploadBody vBericht = new RabobankApiUploadBody()
            {
                fileName = fileName,
                fileContentBase64 = fileContentBase64,
            };

            // The body is a JSON array holding exactly one element built from vBericht.
            string jsonBody = ToJson(new List<RabobankApiUploadBody>() { vBericht });
            if (_UseClientApp2021)
            {
                vUploadResult.Message += "Using galvotor Client 2021: Yes";
            }
            else
            {
                vUploadResult.Message += "Using galvotor Client 2021: No";
            }

            using (var client = new HttpClient(handler))
            {
                vUploadResult.Message += ", Client created";
                // On expiry the send is cancelled and .Result throws.
                client.Timeout = new TimeSpan(0, 30, 0); // 30 minutes


                using (var request = new HttpRequestMessage(new HttpMethod("POST"), endPoint))
                {
                    vUploadResult.Message += ", Request created";
                    // Headers are added without validation; x-ibm-client-id carries the id that
                    // GetCertificateAndKeyFromEndPoint chose for this endpoint.
                    request.Headers.TryAddWithoutValidation("accept", "application/json");
                    request.Headers.TryAddWithoutValidation("x-ibm-client-id", certAndKeyHolder.KeyOrClientId);

                    // content-type is a content header, so the content carries it.
                    request.Content = new StringContent(jsonBody, System.Text.Encoding.UTF8, "application/json");

                    // Blocks until the response arrives. A non-success status does not throw; it
                    // only leaves OK false below.
                    HttpResponseMessage response = client.SendAsync(request).Result;

                    // OK follows the status code: 200 or 201 give true, and 400 or 500 give false.
                    // The null-conditional operators keep a null response from throwing.
                    vUploadResult.OK = response?.IsSuccessStatusCode ?? false;
                    vUploadResult.Message = vUploadResult.Message + ", " + response?.ReasonPhrase;

                    if (response != null)
                    {
                        // Holds the number and the name together, for example "201 Created", and
                        // the same pair is appended to Message.
                        vUploadResult.HttpStatusCode = $"{(int)response.StatusCode} {response.StatusCode}";
                        vUploadResult.Message = vUploadResult.Message + ", " + $"Status code: ({(int)response.StatusCode}) {response.StatusCode}";

                    }
                    else
                    {
                        vUploadResult.HttpStatusCode = "NULL";
                        vUploadResult.Message += ", Response message was NULL.";
                    }
                }
            }

            return vUploadResult;
        }

        /// <summary>
        /// Serializes into memory and reads the bytes back as text. DataContractJsonSerializer
        /// writes UTF-8, which StreamReader reads by default.
        /// </summary>
        private static string ToJson<T>(T items)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                var serializer = new DataContractJsonSerializer(typeof(T));
                serializer.WriteObject(stream, items);
                // Without rewinding, ReadToEnd would start at the end of the written data and
                // return no text.
                stream.Position = 0;
                using (var streamReader = new StreamReader(stream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Bundles the PKCS#12 bytes, the password that opens them and the id sent as a header.
        /// Certificate is null when the resource was not found.
        /// </summary>
        private class CertificateAndKeyHolder
        {
            public byte[] Certificate { get; set; }
            public string CertificatePassword { get; set; }
            public string KeyOrClientId { get; set; }
        }

        /// <summary>
        /// Upload uses it to map an endpoint URL to one of the two upload methods.
        /// </summary>
        private enum RaboFactoringUploadEndPointEnum
        {
            DllGroupProduction,
            DllGroupTest,
            RabobankApiProduction,
            RabobankApiTestSandboxApi
        }

        /// <summary>
        /// The defaults describe a call that has not succeeded, and each upload method overwrites
        /// the fields it learns.
        /// </summary>
        public class UploadResult
        {
            public UploadResult()
            {
                OK = false;
                Message = "Unknown error";
                HttpStatusCode = "NULL";
            }

            public bool OK { get; set; }

            public string Message { get; set; }

            /// <summary>
            /// Only UploadRabobankApi sets this, so the SOAP route returns the default "NULL".
            /// </summary>
            public string HttpStatusCode { get; set; }
        }
    }
}
