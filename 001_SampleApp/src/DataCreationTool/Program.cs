/*
 * Starts the Windows Forms app. It first sets the custom RSA provider as the default crypto
 * provider for the whole process. It then builds one REST client from the configured URL, with a
 * Json.NET body serializer, and hands that client and the configuration to the main window.
 */
using System;
using System.Windows.Forms;

using Microsoft.IdentityModel.Tokens;
using RestSharp;

using SampleApp.Services;
using SampleApp.Views;

namespace SampleApp
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(CreateMainView(new ConfigurationService()));
        }

        public static MainView CreateMainView(ConfigurationService configurationService)
        {
            CryptoProviderFactory.Default.CustomCryptoProvider = new RsaVerifier();

            var client = new RestClient(configurationService.GetAppSettings().Url);
            client.UseSerializer(() => new JsonNetSerializer());

            return new MainView(configurationService, client);
        }
    }
}
