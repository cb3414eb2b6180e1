/*
 * A WebView that asks the resolved session to renew on script evaluation, back, forward, reload
 * and navigation events, unless DisableSessionRenew is set. When a URL contains a fixed bank host,
 * its navigation is cancelled and handed to the navigation provider instead. DisableScroll and
 * AllowTapEvents are only stored as bindable flags; nothing here reads them.
 */
using System;
using PeltaLio.Shared.Providers;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomWebView : WebView
    {
        private readonly ISession _session;

        /// <summary>
        /// The field name mentions the web view, but it registers the bindable name
        /// "DisableScroll", which matches the CLR property below.
        /// </summary>
        public static readonly BindableProperty DisableWebViewScrollProperty =
            BindableProperty.Create("DisableScroll",
            typeof(bool), typeof(CustomWebView),
            false,
            BindingMode.TwoWay);

        public static readonly BindableProperty AllowTapEventsProperty =
            BindableProperty.Create("AllowTapEvents",
            typeof(bool), typeof(CustomWebView),
            false,
            BindingMode.TwoWay);

        public static readonly BindableProperty DisableSessionRenewProperty =
            BindableProperty.Create("DisableSessionRenew",
            typeof(bool), typeof(CustomWebView),
            false,
            BindingMode.TwoWay);

        public CustomWebView() : base()
        {
            // Resolved once, at construction; if this yields null, RenewSession does nothing
            // because of the null-conditional call.
            _session = AppContainer.Resolve<ISession>();
            EvalRequested += RenewSession;
            GoBackRequested += RenewSession;
            GoForwardRequested += RenewSession;
            // A navigation renews when it starts, through Handle_Navigating, and again here when
            // it ends, so one page load renews twice.
            Navigated += RenewSession;
            ReloadRequested += RenewSession;
            Navigating += Handle_Navigating;
        }

        public bool DisableScroll
        {
            get { return (bool)GetValue(DisableWebViewScrollProperty); }
            set { SetValue(DisableWebViewScrollProperty, value); }
        }

        public bool DisableSessionRenew
        {
            get { return (bool)GetValue(DisableSessionRenewProperty); }
            set { SetValue(DisableSessionRenewProperty, value); }
        }

        public bool AllowTapEvents
        {
            get { return (bool)GetValue(AllowTapEventsProperty); }
            set { SetValue(AllowTapEventsProperty, value); }
        }

        public void RenewSession(object sender, EventArgs e)
        {
            if (!DisableSessionRenew)
            {
                _session?.Renew();
            }
        }

        /// <summary>
        /// Hides the inherited CanGoBack property with a method that returns the same value.
        /// </summary>
        public bool CanGoBack()
        {
            if (base.CanGoBack)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        protected void Handle_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // The match is a case-sensitive substring test, so the host text anywhere in the URL,
            // including a query string, triggers the redirect.
            if (!string.IsNullOrEmpty(e?.Url) && e.Url.Contains("https://www.examplebank.example"))
            {
                // Cancelling stops this view from loading the page; the provider is then given the
                // same URL to open.
                e.Cancel = true;
                var nav = AppContainer.Resolve<INavigationProvider>();
                nav.OpenUri(e.Url);
            }
            // Renewal runs for every navigation attempt, including the cancelled ones.
            RenewSession(sender, e);
        }
    }
}
