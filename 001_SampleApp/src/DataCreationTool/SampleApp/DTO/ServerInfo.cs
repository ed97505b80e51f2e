/*
 * Models the server information that says how the client authenticates (Windows, CIAM or Azure)
 * and, for CIAM, carries the audience value.
 */
namespace SampleApp.DTO
{
    public enum AuthenticationType
    {
        Windows,
        Ciam,
        Azure
    }

    public class ServerInfo
    {
        public HostingInfo Hosting { get; set; }
        public WebApplicationInfo WebApplication { get; set; }
    }

    public class HostingInfo
    {
        public AuthenticationType AuthenticationType { get; set; }
    }

    public class WebApplicationInfo
    {
        public CiamInfo Ciam { get; set; }
    }

    public class CiamInfo
    {
        public string Audience { get; set; }
    }
}
