// Stand-in for the DevDefined.OAuth library: the message logger that
// galvotor.Webservices.Xero.PrivateApplicationRunner uses.
namespace DevDefined.OAuth.Logging
{
    public interface IMessageLogger
    {
        void LogMessage(string request, string response);
    }

    /// <summary>Writes each request and what answered it to the debug output.</summary>
    public class DebugMessageLogger : IMessageLogger
    {
        public void LogMessage(string request, string response)
        {
            System.Diagnostics.Debug.WriteLine(request + " => " + response);
        }
    }
}
