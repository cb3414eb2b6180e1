/*
 * Shows contact information as HTML built by the view model in a web view, reloading it on
 * appearance and when a tablet's orientation changes. Taps on local file links are routed to view
 * model actions for chat, alerts or the phone dialer, while other absolute links open outside the
 * page. Failures while loading or resizing are reported to App Center instead of crashing the
 * page.
 */
using System;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.ViewModels.Settings;
using PeltaLio.Shared.CustomControls;

namespace PeltaLio.Shared.Views.Settings
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class ContactInfoPage : BasePage
	{
        /// <summary>
        /// Starts as Unknown, the enum's default, so the first size pass only records the
        /// orientation without reloading.
        /// </summary>
        private DisplayOrientation _previousDisplayOrientation;

		public ContactInfoPage ()
		{
			InitializeComponent ();
		}

        public override void Appearing()
        {
            base.Appearing();

            try
            {
                LoadWebContent();
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            try
            {
                base.OnSizeAllocated(width, height);

                // Only tablets reload, and only once a prior orientation is known and differs from
                // the current one.
                if (Device.Idiom == TargetIdiom.Tablet && _previousDisplayOrientation != DisplayOrientation.Unknown)
                {
                    if (DeviceDisplay.MainDisplayInfo.Orientation != _previousDisplayOrientation)
                    {
                        LoadWebContent();
                    }
                }

                _previousDisplayOrientation = DeviceDisplay.MainDisplayInfo.Orientation;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        private void LoadWebContent()
        {
            ContactInfoWebView.Source = new HtmlWebViewSource
            {
                Html = ((ContactInfoViewModel)BindingContext)?.BuildContactInfoDisclaimerHtml()
            };
        }

        private async void ContactInfoWebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // Relative or malformed URLs are left to the web view untouched.
            if (!Uri.TryCreate(e.Url, UriKind.Absolute, out var uri))
            {
                return;
            }
            // File URLs are never cancelled, so ones with other endings still load in the view.
            if (uri.IsFile)
            {
                if (e.Url.EndsWith("/messageUs"))
                {
                    await (BindingContext as ContactInfoViewModel).OpenChatConversation();
                }
                else if (e.Url.EndsWith("/alerts"))
                {
                    await (BindingContext as ContactInfoViewModel).OpenAlerts();
                }
                else if (e.Url.EndsWith("/callUs"))
                {
                    await (BindingContext as ContactInfoViewModel).OpenPhoneDialer();
                }
            }
            else
            {
                // Cancels the in-page load so the link opens through the navigation provider
                // instead.
                e.Cancel = true;
                await AppContainer.Resolve<INavigationProvider>().OpenUri(e.Url);
            }
        }
    }
}
