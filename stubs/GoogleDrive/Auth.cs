// Stand-in for Google.Apis.Auth (OAuth2 sign-in): the token is made locally instead of by Google's sign-in service.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using Google.Apis.Auth.OAuth2.Responses;

namespace Google.Apis.Http
{
    public interface IConfigurableHttpClientInitializer { }
}

namespace Google.Apis.Auth.OAuth2.Responses
{
    public class TokenResponse
    {
        public string AccessToken { get; set; }
        public long? ExpiresInSeconds { get; set; }
        public string RefreshToken { get; set; }
    }
}

namespace Google.Apis.Auth.OAuth2
{
    public sealed class ClientSecrets
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }

    public class UserCredential : Google.Apis.Http.IConfigurableHttpClientInitializer
    {
        public TokenResponse Token { get; set; }
    }

    public static class GoogleWebAuthorizationBroker
    {
        // Signs in without a browser: any non-empty client id and secret get a fresh token for the scopes asked.
        public static Task<UserCredential> AuthorizeAsync(ClientSecrets clientSecrets, IEnumerable<string> scopes, string user, CancellationToken taskCancellationToken)
        {
            // The user and scopes arguments are ignored and nothing is stored, so each call gives
            // new tokens; the Google library keeps tokens per user and reuses them on later calls.
            return Task.Run(() =>
            {
                if (string.IsNullOrWhiteSpace(clientSecrets?.ClientId) || string.IsNullOrWhiteSpace(clientSecrets.ClientSecret))
                    throw new InvalidOperationException("invalid_client: the OAuth client was not found.");
                return new UserCredential
                {
                    Token = new TokenResponse
                    {
                        AccessToken = NovoSegredo(),
                        RefreshToken = NovoSegredo(),
                        ExpiresInSeconds = 3599,
                    }
                };
            }, taskCancellationToken);
        }

        private static string NovoSegredo()
        {
            var bytes = new byte[32];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
            return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}

namespace Google.Apis.Services
{
    public abstract class BaseClientService
    {
        public class Initializer
        {
            public Google.Apis.Http.IConfigurableHttpClientInitializer HttpClientInitializer { get; set; }
            public string ApplicationName { get; set; }
        }

        protected BaseClientService(Initializer initializer)
        {
            // ApplicationName is dropped here; the Google library sends it in the User-Agent
            // header of its requests.
            HttpClientInitializer = initializer.HttpClientInitializer;
        }

        public Google.Apis.Http.IConfigurableHttpClientInitializer HttpClientInitializer { get; }
    }
}
