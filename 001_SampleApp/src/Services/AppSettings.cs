/*
 * Settings shapes: the service URL and the authentication mode to use, plus the values for CIAM
 * sign-in.
 */
namespace SampleApp.Services
{
    public enum AuthenticationMode
    {
        Windows,
        CIAM
    }

    public class AppSettings
    {
        /// <summary>
        /// Base address given to the RestClient at startup.
        /// </summary>
        public string Url { get; set; }
        public AuthenticationMode AuthenticationMode { get; set; }
    }

    public class CiamSettings
    {
        public string Audience { get; set; }
        public string Authority { get; set; }
        public string ClientId { get; set; }
        public string Scope { get; set; }
        public string Connection { get; set; }
        public string LoginHint { get; set; }
        public string ReplyPath { get; set; }
        public int ReplyPort { get; set; }
    }
}
