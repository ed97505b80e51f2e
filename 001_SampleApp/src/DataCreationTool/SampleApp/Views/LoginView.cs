/*
 * Acts as the browser for an OIDC sign-in. It shows the sign-in address in a read-only box for the
 * user to open in an external browser, since nothing is launched here. It then listens on the
 * redirect address with HttpListener and returns the first request's URL as the result.
 */
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using IdentityModel.OidcClient.Browser;

namespace SampleApp.Views
{
    /// <summary>
    /// CIAM sign-in: shows the sign-in address to open in a browser and waits for the browser's reply on the redirect address.
    /// </summary>
    public class LoginView : UserControl, IView, IBrowser
    {
        private TextBox address = new TextBox { Name = "signIn", Dock = DockStyle.Top, Height = 60, Multiline = true, ReadOnly = true };

        public LoginView()
        {
            Controls.Add(address);
            Controls.Add(new Label { Text = "Open this address in your browser to sign in:", Dock = DockStyle.Top, AutoSize = true });
        }

        public string Caption => "Login";

        public async Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default)
        {
            using (var listener = new HttpListener())
            {
                // HttpListener prefixes must end in one '/', so trailing slashes are trimmed and
                // exactly one is added; an EndUrl ending in "/cb//" becomes ".../cb/".
                listener.Prefixes.Add(options.EndUrl.TrimEnd('/') + "/");
                listener.Start();
                address.Text = options.StartUrl;

                var waiting = listener.GetContextAsync();
                // When the delay finishes first, the result is UserCancel if the token was
                // cancelled and Timeout otherwise. The using block closes the listener on return.
                if (await Task.WhenAny(waiting, Task.Delay(options.Timeout, cancellationToken)) != waiting)
                    return new BrowserResult { ResultType = cancellationToken.IsCancellationRequested ? BrowserResultType.UserCancel : BrowserResultType.Timeout };

                var context = await waiting;
                var page = Encoding.UTF8.GetBytes("Signed in. You can close this window.");
                context.Response.ContentLength64 = page.Length;
                context.Response.OutputStream.Write(page, 0, page.Length);
                context.Response.Close();

                // The full redirect URL, query included, goes back to the OIDC client to parse.
                return new BrowserResult { ResultType = BrowserResultType.Success, Response = context.Request.Url.ToString() };
            }
        }
    }
}
