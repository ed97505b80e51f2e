/*
 * Reads application and CIAM settings from the appSettings section through ConfigurationManager.
 * Each settings object is built on first request and the cached instance is returned afterwards.
 * Every value comes from a protected virtual getter, so a subclass can replace single sources
 * while keeping the caching.
 */
using System;
using System.Configuration;

namespace SampleApp.Services
{
    public class ConfigurationService
    {
        private AppSettings appSettings;
        private CiamSettings ciamSettings;

        public virtual AppSettings GetAppSettings()
        {
            if (appSettings == null)
            {
                appSettings = new AppSettings();

                appSettings.Url = GetUrl();
                appSettings.AuthenticationMode = GetAuthenticationMode();
            }
            return appSettings;
        }

        public virtual CiamSettings GetCiamSettings()
        {
            if (ciamSettings == null)
            {
                ciamSettings = new CiamSettings();

                ciamSettings.Audience = GetAudience();
                ciamSettings.Authority = GetOption("ciam:authority");
                ciamSettings.ClientId = GetOption("ciam:clientId");
                ciamSettings.Scope = GetOption("ciam:scope");
                ciamSettings.Connection = GetOption("ciam:connection");
                ciamSettings.LoginHint = GetOption("ciam:loginHint");
                ciamSettings.ReplyPath = GetOption("ciam:replyPath");

                ciamSettings.ReplyPort = GetReplyPort();
            }
            return ciamSettings;
        }

        protected virtual string GetOption(string option)
        {
            return ConfigurationManager.AppSettings[option];
        }

        protected virtual string GetAudience()
        {
            return GetOption("ciam:audience");
        }

        protected virtual int GetReplyPort()
        {
            // Int32.Parse throws when the value is missing or not a number, so CIAM mode requires
            // ciam:replyPort.
            return Int32.Parse(GetOption("ciam:replyPort"));
        }

        protected virtual string GetUrl()
        {
            return GetOption("api:url");
        }

        protected virtual AuthenticationMode GetAuthenticationMode()
        {
            // Comparing after ToLower means "Windows" or "CIAM" also match. Any other value throws
            // NotImplementedException naming it.
            var mode = GetOption("auth:mode").ToLower();
            if (mode == "windows")
            {
                return AuthenticationMode.Windows;
            }
            else if (mode == "ciam")
            {
                return AuthenticationMode.CIAM;
            }
            throw new NotImplementedException(mode + " is not supported");

        }
    }
}
