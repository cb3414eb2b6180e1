using System;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
	/// <summary>
	/// CustomInAppBrowser Dialog
	/// </summary>
	public partial class CustomInAppBrowser : Views.BaseDialog
	{
		/// <summary>HTTPS String</summary>
		private const string HTTPS = "https://";

		/// <summary>Use to get sharing the URL</summary>
		private string _shareUrl;

		/// <summary>Is current WebView page loaded?</summary>
		private bool _isLoaded;

		/// <summary>Is WebView page loading?</summary>
		private bool _isLoading;

		/// <summary>
		/// Initializes a new instance of the <see cref="CustomInAppBrowser" /> class.
		/// </summary>
		/// <param name="source">The source to show</param>
		/// <param name="showExtras">Should the extras be visible?</param>
		public CustomInAppBrowser(WebViewSource source, bool showExtras = true)
		{
			InitializeComponent();

			if (!showExtras)
			{
				RefreshButton.IsVisible = false;
				ContentGrid.RowDefinitions.Last().Height = new GridLength(0, GridUnitType.Absolute);
			}

			WebViewElement.Source = source;
			// The dialog is shown as a modal popup everywhere except on Android tablets.
			DisplayModelPopup = !Device.RuntimePlatform.Equals("Android") || !Device.Idiom.Equals(TargetIdiom.Tablet);

			// Both buttons start disabled and are only enabled by the CanGoBack/CanGoForward
			// property changes or by Navigated.
			FwdButton.IsEnabled = BackButton.IsEnabled = false;
			_isLoaded = false;
			// Tells OnAppearing to show the busy dialog once, on the first appearance only.
			_isLoading = true;
			this.WebViewElement.PropertyChanged += WebViewElement_PropertyChanged;
		}

		/// <summary>Update button states when the page loads content</summary>
		/// <param name="sender">object of the sender</param>
		/// <param name="e">PropertyChangedEventArgs</param>
		private void WebViewElement_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (sender is WebView webView)
			{
				if (e.PropertyName.Equals("CanGoBack") || e.PropertyName.Equals("CanGoForward"))
				{
					BackButton.IsEnabled = webView.CanGoBack;
					FwdButton.IsEnabled = webView.CanGoForward;
				}
			}
		}

		/// <summary>
		/// Adjust padding for certain devices
		/// </summary>
		internal override void OnAppearing()
		{
			DoneButtonElement.SetAdaFocus();

			// Cleared right away so a later reappearance does not open a second busy dialog.
			if (_isLoading == true)
			{
				ShowBusyDialog();
				_isLoading = false;
			}

			// Adding some padding for android to make it not so close to the bottom of the device
			if (Device.RuntimePlatform.Equals("Android"))
			{
				if (Device.Idiom.Equals(TargetIdiom.Phone))
				{
					// Only Android phones with display density above 3 get the extra 25-unit
					// bottom padding.
					if (DeviceDisplay.MainDisplayInfo.Density > 3)
					{
						this.ContentGrid.Padding = new Thickness(0, 0, 0, 25);
					}
				}
			}
		}

		/// <summary>
		/// Removes events when client moves away from page
		/// </summary>
		internal override void OnDisappearing()
		{
			// Pairs with the subscription in the constructor; if the dialog appears again after
			// this, button states stop tracking the WebView property changes.
			this.WebViewElement.PropertyChanged -= WebViewElement_PropertyChanged;
		}

		/// <summary>
		/// Get the Base domain name of the URI if it exists and once.
		/// After that, make it to updates the Forward button.
		/// </summary>
		/// <param name="sender">The sender calling this method</param>
		/// <param name="e">Additional event arguments</param>
		private void WebViewElement_Navigated(object sender, WebNavigatedEventArgs e)
		{
			if (!string.IsNullOrEmpty(e?.Url))
			{
				// Keeps the last non-empty URL, so Share and open-externally act on the most
				// recent page navigated to.
				_shareUrl = e.Url;
			}

			this.FwdButton.IsEnabled = WebViewElement.CanGoForward;
			// Only the first https page sets the host label; later navigations leave it unchanged.
			// Any loaded page, https or not, closes the busy dialog.
			if (!_isLoaded && e?.Url != null && e.Url.StartsWith(HTTPS) == true)
			{
				BaseUrlElement.Text = new Uri(e.Url).Host;
				_isLoaded = true;
			}
			CancelBusyDialog();
		}

		/// <summary>
		/// Forward Button to next URI content.
		/// </summary>
		/// <param name="sender">object of the sender</param>
		/// <param name="e">EventArgs</param>
		private void ForwardButton_Clicked(object sender, EventArgs e)
		{
			if (WebViewElement.CanGoForward)
			{
				WebViewElement.GoForward();
			}
			else
			{
				FwdButton.IsEnabled = false;
			}
		}

		/// <summary>
		/// Back Button to previous URI content.
		/// </summary>
		/// <param name="sender">object of the sender</param>
		/// <param name="e">EventArgs</param>
		private void BackButton_Clicked(object sender, EventArgs e)
		{
			if (WebViewElement.CanGoBack())
			{
				WebViewElement.GoBack();
			}
			else
			{
				BackButton.IsEnabled = false;
			}
		}

		/// <summary>
		/// Share the document to really available device apps.
		/// </summary>
		/// <returns>Awaitable for the task</returns>
		private async Task ShareUri()
		{
			// Shares whatever _shareUrl holds, which is null until the first Navigated with a URL.
			await Share.RequestAsync(_shareUrl);
		}

		/// <summary>
		/// Share the document to really available device apps.
		/// </summary>
		/// <param name="sender">object of the sender</param>
		/// <param name="e">EventArgs</param>
		private void ShareButton_Clicked(object sender, EventArgs e)
		{
			// Not awaited, so an exception thrown by the share request is not observed here.
			ShareUri();
		}

		/// <summary>
		/// Browser the document to really act default client device browser.
		/// </summary>
		/// <param name="sender">object of the sender</param>
		/// <param name="e">EventArgs</param>
		private void BrowserButton_Clicked(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(_shareUrl))
			{
				// Not awaited; the dialog stays open while the external browser launches.
				Browser.OpenAsync(_shareUrl, BrowserLaunchMode.External);
			}
		}

		/// <summary>
		/// On Close the WebView
		/// </summary>
		/// <param name="sender">The sender calling this method</param>
		/// <param name="e">Additional event args</param>
		private void OnClose_Clicked(object sender, EventArgs e) => base.CloseDialog(sender, e);

		/// <summary>
		/// Refresh a button to refresh web content.
		/// </summary>
		/// <param name="sender">object of the sender</param>
		/// <param name="e">EventArgs</param>
		private void RefreshButton_Clicked(object sender, EventArgs e)
		{
			WebViewElement.Reload();
		}

		/// <summary>
		/// New URI loading.
		/// </summary>
		/// <param name="sender">object of the sender</param>
		/// <param name="e">WebNavigatingEventArgs</param>
		private void WebViewElement_Navigating(object sender, WebNavigatingEventArgs e)
		{
			// Only checked before the first https page has loaded; after that, navigation to this
			// address is allowed.
			if (_isLoaded == false)
			{
				if (!string.IsNullOrEmpty(e?.Url) && e.Url.Contains("https://www.bank.example"))
				{
					// Cancels the navigation, marks the page as loaded so Navigated cannot act
					// again, and closes the busy dialog before closing the browser.
					_isLoaded = e.Cancel = true;
					CancelBusyDialog();
					CloseDialog(sender, e);
				}
			}
		}
    }
}
