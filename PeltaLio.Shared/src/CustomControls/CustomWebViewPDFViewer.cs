/*
 * A WebView that renews a session resolved from the container on navigation and history events. It
 * also opens URLs containing a fixed address in the system launcher instead of loading them.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomWebViewPDFViewer : WebView
    {
        private readonly ISession _session;

        public CustomWebViewPDFViewer()
        {
            _session = AppContainer.Resolve<ISession>();
            EvalRequested += RenewSession;
            GoBackRequested += RenewSession;
            GoForwardRequested += RenewSession;
            Navigated += RenewSession;
            ReloadRequested += RenewSession;
            Navigating += Handle_Navigating;
        }

        private void RenewSession(object sender, EventArgs e)
        {
            // The null-conditional call makes renewal a no-op if resolving the session gave null.
            _session?.Renew();
        }

        public bool CanGoBack()
        {
            if (base.CanGoBack)
            {
                return true;
            }

            return false;
        }

        protected void Handle_Navigating(object sender, WebNavigatingEventArgs e)
		{
            // A matching URL is handed to the launcher and its in-view navigation is cancelled.
            // The session is renewed on every navigation either way.
            if (!string.IsNullOrEmpty(e?.Url) && e.Url.Contains("https://www.homebank.example"))
			{
				Launcher.OpenAsync(e.Url);
				e.Cancel = true;
			}

            RenewSession(sender, e);
        }
    }
}
