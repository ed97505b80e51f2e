/*
 * Takes the API URL from its constructor, and the authentication mode and CIAM audience from a
 * ServerInfo, instead of from appSettings. All other CIAM options are still read from the
 * configuration file.
 */
using System;
using SampleApp.DTO;

namespace SampleApp.Services
{
    public class ConfigurationServiceEx : ConfigurationService
    {
        string url;
        ServerInfo info;
        /// <summary>
        /// Both arguments are checked at once because the overrides dereference them later, when
        /// the settings are first requested.
        /// </summary>
        public ConfigurationServiceEx(string url, ServerInfo info)
        {
            if (url == null)
                throw new ArgumentNullException("url");

            if (info == null)
                throw new ArgumentNullException("info");

            this.url = url;
            this.info = info;
        }

        protected override string GetUrl()
        {
            return url;
        }

        protected override AuthenticationMode GetAuthenticationMode()
        {
            if (info.Hosting.AuthenticationType == AuthenticationType.Windows)
                return AuthenticationMode.Windows;

            if (info.Hosting.AuthenticationType == AuthenticationType.Ciam)
                return AuthenticationMode.CIAM;

            // Any authentication type other than Windows or Ciam ends here.
            throw new NotImplementedException("Azure authentication is not supported");
        }

        protected override string GetAudience()
        {
            // A server without a CIAM section yields a null audience rather than an exception.
            return info.WebApplication.Ciam?.Audience;
        }
    }
}
