// OidcServer: a plain stand-in for the CIAM OpenID Connect sign-in service that the data-creation tool logs in with.
// It serves discovery, its RSA key set, authorize (auto-approved: no person signs in, it redirects straight back to
// redirect_uri with a code and the state), token (authorization_code with PKCE S256, and refresh_token, rotated) and
// userinfo. Tokens are RS256 JWTs (id_token: iss, sub = login_hint or "user", aud = client_id, nonce, iat, exp).
// A refresh token is issued only when the scope holds offline_access. It keeps codes and tokens in memory.
//
// Start:  mono OidcServer.exe PORT [--lifetime SECONDS]
//   PORT        listens on http://127.0.0.1:PORT/ ; the issuer is exactly http://127.0.0.1:PORT, so the tool's
//               ciam:authority must be that (ciam:scope "openid offline_access")
//   --lifetime  seconds an access token lives (expires_in, default 3600); after that userinfo (and so the
//               DataApiServer started with --auth bearer --authority http://127.0.0.1:PORT) answers 401
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace OidcServer
{
    public static class Program
    {
        private const string KeyId = "stand-in-key";

        /// <summary>
        /// A new key pair is made at each start, so tokens from an earlier run fail against the new
        /// key set, unlike a provider whose signing keys persist.
        /// </summary>
        private static readonly RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(2048);
        private static readonly Dictionary<string, Dictionary<string, string>> codes = new Dictionary<string, Dictionary<string, string>>();
        private static readonly Dictionary<string, Dictionary<string, string>> refreshTokens = new Dictionary<string, Dictionary<string, string>>();
        private static readonly Dictionary<string, Tuple<string, DateTime>> accessTokens = new Dictionary<string, Tuple<string, DateTime>>();
        private static string issuer;
        private static int lifetime = 3600;

        public static void Main(string[] args)
        {
            issuer = "http://127.0.0.1:" + int.Parse(args[0]);
            if (args.Length > 2 && args[1] == "--lifetime")
                lifetime = int.Parse(args[2]);

            var listener = new HttpListener();
            listener.Prefixes.Add(issuer + "/");
            listener.Start();
            Console.WriteLine("OidcServer listening on {0} (access tokens live {1} s)", issuer, lifetime);

            while (true)
            {
                var context = listener.GetContext();
                int status = 200;
                JObject answer;
                try
                {
                    answer = Handle(context.Request, context.Response, ref status);
                }
                catch (Exception e)
                {
                    status = 400;
                    answer = new JObject { ["error"] = "invalid_request", ["error_description"] = e.Message };
                }
                Console.WriteLine("{0} {1} -> {2}", context.Request.HttpMethod, context.Request.Url.AbsolutePath, status);
                context.Response.StatusCode = status;
                if (answer != null)
                {
                    var bytes = Encoding.UTF8.GetBytes(answer.ToString(Newtonsoft.Json.Formatting.None));
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                context.Response.Close();
            }
        }

        private static JObject Handle(HttpListenerRequest request, HttpListenerResponse response, ref int status)
        {
            switch (request.Url.AbsolutePath)
            {
                case "/.well-known/openid-configuration":
                    return new JObject
                    {
                        ["issuer"] = issuer,
                        ["authorization_endpoint"] = issuer + "/authorize",
                        ["token_endpoint"] = issuer + "/token",
                        ["userinfo_endpoint"] = issuer + "/userinfo",
                        ["jwks_uri"] = issuer + "/jwks",
                        ["response_types_supported"] = new JArray("code"),
                        ["subject_types_supported"] = new JArray("public"),
                        ["id_token_signing_alg_values_supported"] = new JArray("RS256"),
                        ["code_challenge_methods_supported"] = new JArray("S256"),
                        ["grant_types_supported"] = new JArray("authorization_code", "refresh_token")
                    };
                case "/jwks":
                    var key = rsa.ExportParameters(false);
                    return new JObject
                    {
                        ["keys"] = new JArray(new JObject
                        {
                            ["kty"] = "RSA", ["use"] = "sig", ["alg"] = "RS256", ["kid"] = KeyId,
                            ["n"] = Base64Url(key.Modulus), ["e"] = Base64Url(key.Exponent)
                        })
                    };
                case "/authorize":
                    return Authorize(request.QueryString.AllKeys.Where(k => k != null).ToDictionary(k => k, k => request.QueryString[k]), response, ref status);
                case "/token":
                    string body;
                    using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    var form = body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('='))
                        .ToDictionary(p => Uri.UnescapeDataString(p[0].Replace('+', ' ')), p => p.Length > 1 ? Uri.UnescapeDataString(p[1].Replace('+', ' ')) : "");
                    var answer = Token(form);
                    if (answer.ContainsKey("error"))
                        status = 400;
                    return answer;
                case "/userinfo":
                    string header = request.Headers["Authorization"] ?? "";
                    if (header.StartsWith("Bearer ") && accessTokens.TryGetValue(header.Substring(7), out var token) && DateTime.UtcNow < token.Item2)
                        return new JObject { ["sub"] = token.Item1 };
                    status = 401;
                    response.AddHeader("WWW-Authenticate", "Bearer error=\"invalid_token\"");
                    return new JObject { ["error"] = "invalid_token" };
                default:
                    status = 404;
                    return new JObject { ["error"] = "not_found" };
            }
        }

        private static JObject Authorize(Dictionary<string, string> query, HttpListenerResponse response, ref int status)
        {
            // Only the presence of client_id and redirect_uri is checked. Neither is matched
            // against a registered client as a real provider would do, so any redirect_uri is
            // followed.
            if (!query.TryGetValue("redirect_uri", out var redirectUri) || !query.ContainsKey("client_id"))
                throw new ArgumentException("client_id and redirect_uri are required.");

            string result;
            if (query.TryGetValue("response_type", out var responseType) && responseType == "code"
                && query.TryGetValue("code_challenge", out var challenge) && query.TryGetValue("code_challenge_method", out var method) && method == "S256")
            {
                string code = Random();
                query["sub"] = query.TryGetValue("login_hint", out var hint) && !string.IsNullOrEmpty(hint) ? hint : "user";
                codes[code] = query;
                result = "code=" + code;
            }
            else
            {
                result = "error=invalid_request";
            }
            if (query.TryGetValue("state", out var state))
                result += "&state=" + Uri.EscapeDataString(state);

            status = 302;
            response.RedirectLocation = redirectUri + (redirectUri.Contains("?") ? "&" : "?") + result;
            return null;
        }

        private static JObject Token(Dictionary<string, string> form)
        {
            form.TryGetValue("grant_type", out var grantType);
            Dictionary<string, string> grant = null;
            if (grantType == "authorization_code" && form.TryGetValue("code", out var code) && codes.TryGetValue(code, out grant))
            {
                codes.Remove(code);
                form.TryGetValue("code_verifier", out var verifier);
                string challenge;
                using (var sha = SHA256.Create())
                    challenge = Base64Url(sha.ComputeHash(Encoding.ASCII.GetBytes(verifier ?? "")));
                if (challenge != grant["code_challenge"] || form.GetValueOrDefault("redirect_uri") != grant["redirect_uri"] || form.GetValueOrDefault("client_id") != grant["client_id"])
                    grant = null;
            }
            else if (grantType == "refresh_token" && form.TryGetValue("refresh_token", out var refreshToken) && refreshTokens.TryGetValue(refreshToken, out grant))
            {
                refreshTokens.Remove(refreshToken);
            }
            if (grant == null)
                return new JObject { ["error"] = grantType == "authorization_code" || grantType == "refresh_token" ? "invalid_grant" : "unsupported_grant_type" };

            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            string accessToken = Sign(new JObject { ["iss"] = issuer, ["sub"] = grant["sub"], ["aud"] = grant.GetValueOrDefault("audience") ?? grant["client_id"], ["client_id"] = grant["client_id"], ["scope"] = grant.GetValueOrDefault("scope"), ["iat"] = now, ["exp"] = now + lifetime, ["jti"] = Random() });
            accessTokens[accessToken] = Tuple.Create(grant["sub"], DateTime.UtcNow.AddSeconds(lifetime));
            var answer = new JObject { ["access_token"] = accessToken, ["token_type"] = "Bearer", ["expires_in"] = lifetime, ["scope"] = grant.GetValueOrDefault("scope") };
            if (grantType == "authorization_code")
            {
                var claims = new JObject { ["iss"] = issuer, ["sub"] = grant["sub"], ["aud"] = grant["client_id"], ["iat"] = now, ["exp"] = now + lifetime };
                if (grant.ContainsKey("nonce"))
                    claims["nonce"] = grant["nonce"];
                answer["id_token"] = Sign(claims);
            }
            if ((grant.GetValueOrDefault("scope") ?? "").Split(' ').Contains("offline_access"))
            {
                string refreshToken = Random();
                refreshTokens[refreshToken] = grant;
                answer["refresh_token"] = refreshToken;
            }
            return answer;
        }

        private static string Sign(JObject claims)
        {
            var header = new JObject { ["alg"] = "RS256", ["typ"] = "JWT", ["kid"] = KeyId };
            string content = Base64Url(Encoding.UTF8.GetBytes(header.ToString(Newtonsoft.Json.Formatting.None))) + "." + Base64Url(Encoding.UTF8.GetBytes(claims.ToString(Newtonsoft.Json.Formatting.None)));
            return content + "." + Base64Url(rsa.SignData(Encoding.ASCII.GetBytes(content), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
        }

        private static string Random()
        {
            var bytes = new byte[32];
            using (var generator = RandomNumberGenerator.Create())
                generator.GetBytes(bytes);
            return Base64Url(bytes);
        }

        private static string Base64Url(byte[] bytes)
        {
            return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        private static string GetValueOrDefault(this Dictionary<string, string> values, string key)
        {
            return values.TryGetValue(key, out var value) ? value : null;
        }
    }
}
