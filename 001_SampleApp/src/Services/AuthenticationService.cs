/*
 * Keeps the shared rest client authenticated, either with NTLM or with OpenID Connect against a
 * CIAM authority. Authenticate reports whether retrying the failed request is worthwhile. The mode
 * is read from AppSettings at construction and stays fixed afterwards. In CIAM mode it tries the
 * stored refresh token first and falls back to an interactive login in an attached view. On
 * success it installs a JWT authenticator and records the token's expiry, which blocks further
 * attempts until that time passes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;
using IdentityModel.OidcClient.Results;
using RestSharp;
using RestSharp.Authenticators;
using SampleApp.Services;
using SampleApp.Views;
using System.Windows.Forms;
using SampleApp;

namespace SampleApp.Services
{
    public class AuthenticationService
    {
        private AppSettings appSettings;
        private CiamSettings ciamSettings;
        private IRestClient restClient;
        private IViewController viewController;

        /// <summary>
        /// MinValue means no token has been obtained yet, so the first CIAM attempt always goes
        /// ahead.
        /// </summary>
        private DateTime accessTokenExpiration = DateTime.MinValue;
        private ILog logger;

        public AuthenticationService(ConfigurationService configurationService, IRestClient restClient, IViewController viewController, ILog logger)
        {
            this.restClient = restClient;
            this.viewController = viewController;
            this.logger = logger;

            appSettings = configurationService.GetAppSettings();
            // ciamSettings stays null in Windows mode; only the CIAM path reads it, and
            // Authenticate reaches that path only in CIAM mode.
            if (appSettings.AuthenticationMode == AuthenticationMode.CIAM)
            {
                ciamSettings = configurationService.GetCiamSettings();
            }
        }

        public async Task<bool> Authenticate()
        {
            if (appSettings.AuthenticationMode == AuthenticationMode.Windows)
                return AuthenticateWindows();
            else
                return await AuthenticateCIAM();
        }

        /// <summary>
        /// The form is disposed by the using block. Closing it without OK leaves the client's
        /// authenticator untouched and returns false, which ends the retry loop in ApiService.
        /// </summary>
        public static bool LoginWindows(IRestClient client)
        {
            using (var form = new NtlmLoginForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    client.Authenticator = new NtlmAuthenticator(form.UserName, form.Password);
                    return true; // authenticated
                }
            }

            return false;
        }
        
        #region Windows Authentication

        private bool AuthenticateWindows()
        {
            // The first 401 installs a parameterless NtlmAuthenticator and returns true, so the
            // request is retried without prompting. Once an authenticator is set, later 401s open
            // the credential dialog instead.
            if (restClient.Authenticator == null)
            {
                restClient.Authenticator = new NtlmAuthenticator();
                return true; // Authenticated
            }
            
            return LoginWindows(restClient);
        }

        #endregion

        #region CIAM Authentication

        private async Task<bool> AuthenticateCIAM()
        {
            // A 401 received while the current token is still before its expiry is treated as
            // final rather than as a reason to log in again.
            if (DateTime.Now < accessTokenExpiration)
                return false; // Token still valid, no retry

            // A new OidcClient and TokenStore are created for each attempt.
            var client = CreateOidcClient();

            var store = new TokenStore(ciamSettings, logger);

            return await AuthenticateCIAM(client, store);
        }

        private async Task<bool> AuthenticateCIAM(OidcClient client,  TokenStore store)
        {
            var refreshToken = await store.LoadToken();
            // Refreshing is tried only when a token was stored. If the refresh fails, the error is
            // logged and control falls through to the interactive login.
            if (refreshToken != null)
            {
                var result = await client.RefreshTokenAsync(refreshToken);
                if (!result.IsError)
                {
                    // The refresh result's refresh token is saved in place of the old one before
                    // the new access token is installed.
                    await store.SaveToken(result.RefreshToken);
                    return CompleteCIAM(result.AccessToken, result.AccessTokenExpiration); // Authenticated
                }
                logger.Log("Failed to restore Access Token (" + result.Error + ")");
            }

            return await LoginCIAM(client, store); // Return true if authenticated
        }

        private async Task<bool> LoginCIAM(OidcClient client, TokenStore store)
        {
            // The attached view serves as the OIDC browser, and the finally block detaches it
            // whether the login succeeds, fails or throws.
            client.Options.Browser = (IBrowser)viewController.Attach("viewLogin");
            try
            {
                LoginResult result = await client.LoginAsync(CreateLoginRequest());

                if (result.IsError)
                {
                    logger.Log("Failed to authenticate: " + result.Error + " " + result.TokenResponse?.ErrorDescription);
                    return false; // Authentication failed
                }

                await store.SaveToken(result.RefreshToken);

                return CompleteCIAM(result.AccessToken, result.AccessTokenExpiration); // Authenticated
            }
            finally
            {
                viewController.Dettach("viewLogin");
            }
        }

        private bool CompleteCIAM(string accessToken, DateTime accessTokenExpiration)
        {
            // Replaces whatever authenticator the client had. The expiry stored next is the value
            // that AuthenticateCIAM checks.
            restClient.Authenticator = new JwtAuthenticator(accessToken);
            this.accessTokenExpiration = accessTokenExpiration;
            
            return true; // Authenticated
        }

        private OidcClient CreateOidcClient()
        {
            var options = new OidcClientOptions
            {
                Authority = ciamSettings.Authority,
                ClientId = ciamSettings.ClientId,
                Scope = ciamSettings.Scope,
                RedirectUri = string.Format("http://localhost:{0}/{1}", ciamSettings.ReplyPort, ciamSettings.ReplyPath)
            };
            return new OidcClient(options);
        }

        private LoginRequest CreateLoginRequest()
        {
            var request = new LoginRequest();

            // response_mode=query requests the authorization response in the redirect's query
            // string. The other values are passed through from CIAM settings as they are.
            request.FrontChannelExtraParameters = new Dictionary<string, string>
            {
                ["login_hint"] = ciamSettings.LoginHint,
                ["connection"] = ciamSettings.Connection,
                ["response_mode"] = "query",
                ["audience"] = ciamSettings.Audience
            };
            return request;
        }
        #endregion
    }
}
