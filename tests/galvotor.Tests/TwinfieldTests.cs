/*
 * Tests the request that turns a refresh token into a token object written to a result file.
 * Invoke sends the request and returns only the response. Run adds the checks every success
 * shares: an ok response, and a file whose Type element carries id VersionInfo and application
 * name galvotor.Digipoort. It then hands back the SerializedObject text for the token checks.
 */
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace galvotor.Tests
{
    /// <summary>Twinfield_OpenIdGetSerializedObjectForRefreshToken: the sign-in's token object goes into the result file.</summary>
    public class TwinfieldTests
    {
        static XElement Invoke(string folder, string refreshToken, string result)
        {
            return Dispatch.Run(folder, "<invoke method=\"Twinfield_OpenIdGetSerializedObjectForRefreshToken\"><Twinfield_OpenIdGetSerializedObjectForRefreshTokenRequest><_refreshToken>"
                + refreshToken + "</_refreshToken><_resultFilename>" + result + "</_resultFilename></Twinfield_OpenIdGetSerializedObjectForRefreshTokenRequest></invoke>").Response;
        }

        static string Run(string refreshToken)
        {
            string folder = StandIns.NewFolder("twinfield"), result = Path.Combine(folder, "token.xml");
            XElement response = Invoke(folder, refreshToken, result);
            Assert.Equal("ok", (string)response.Attribute("result"));
            Assert.Equal("Token generated succesfully", (string)response.Element("resultMessage"));
            XElement type = XDocument.Load(result).Root.Element("Type");
            Assert.Equal("VersionInfo", (string)type.Attribute("id"));
            Assert.Equal("galvotor.Digipoort", (string)type.Element("Applicationname"));
            // SerializedObject holds JSON text, so the tests match it with patterns instead of
            // parsing it.
            return (string)type.Element("SerializedObject");
        }

        [Fact]
        public void RefreshTokenGivesTokenObjectForIt()
        {
            string token = Run("refresh-7f3a");
            // The access token is newly made, 32 lowercase hex characters, while the given refresh
            // token is kept unchanged.
            Assert.Matches("\"access_token\":\"[0-9a-f]{32}\"", token);
            Assert.Contains("\"refresh_token\":\"refresh-7f3a\"", token);
        }

        [Fact]
        public void NoRefreshTokenSignsInAnewForANewRefreshToken()
        {
            // With an empty refresh token both tokens are newly issued, and the access token comes
            // before the refresh token.
            Assert.Matches("\"access_token\":\"[0-9a-f]{32}\".*\"refresh_token\":\"[0-9a-f]{32}\"", Run(""));
        }

        [Fact]
        public void UnwritableResultFileIsAnError()
        {
            // The folder absent is never created, so the result file cannot be written and the
            // message names its full path.
            string folder = StandIns.NewFolder("twinfield"), result = Path.Combine(folder, "absent", "token.xml");
            XElement response = Invoke(folder, "refresh-7f3a", result);
            Assert.Equal("error", (string)response.Attribute("result"));
            Assert.Equal("Token could not be written to " + result, (string)response.Element("resultMessage"));
        }
    }
}
