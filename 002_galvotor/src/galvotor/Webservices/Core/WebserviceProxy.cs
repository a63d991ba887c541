/*
 * Holds proxy settings as plain properties and turns them into either a NetworkCredential from
 * Username and Password or a WebProxy from Address and Port. Nothing in this class reads UseProxy,
 * so callers decide whether to apply it.
 */
using System.Net;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace galvotor.Webservices.Core
{
    public class WebserviceProxy
    {
        public bool UseProxy { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Address { get; set; }
        public int Port { get; set; }
        public NetworkCredential CreateCredential()
        {
            return new NetworkCredential(this.Username, this.Password);
        }
        public WebProxy CreateWebProxy()
        {
            return new WebProxy(this.Address, this.Port);
        }
    }
}
