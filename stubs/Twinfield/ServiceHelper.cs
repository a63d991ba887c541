// Stand-in for Twinfield.ServiceHelper, the Twinfield client library's OpenID Connect sign-in
// helper (a sign-in service that cannot be reached here). It plays the sign-in service itself:
// it hands out a new authorization code, and a new access token object (JSON, as the service's
// token endpoint answers) for the refresh token or code it is given.
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace Twinfield
{
    public class ServiceHelper
    {
        /// <summary>The interactive sign-in: the user's consent is taken as given and a new code issued.</summary>
        public string GetAuthorizationCode()
        {
            return NewToken();
        }

        /// <summary>Exchanges an authorization code for a token object with a new refresh token.</summary>
        public string GetSerializedObjectForRefreshTokenUsingAuthorizationToken(string authorizationCode)
        {
            if (string.IsNullOrWhiteSpace(authorizationCode))
                throw new ArgumentException("invalid_grant: no authorization code");
            return TokenObject(NewToken());
        }

        /// <summary>A new access token for the refresh token; the refresh token stays valid.</summary>
        public string GetAccessToken_JSON(string refreshToken)
        {
            if (string.IsNullOrWhiteSpace(refreshToken))
                throw new ArgumentException("invalid_grant: no refresh token");
            return TokenObject(refreshToken);
        }

        static string TokenObject(string refreshToken)
        {
            return new JavaScriptSerializer().Serialize(new Dictionary<string, object> {
                { "access_token", NewToken() },
                { "token_type", "Bearer" },
                { "expires_in", 3600 },
                { "refresh_token", refreshToken }
            });
        }

        static string NewToken()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
