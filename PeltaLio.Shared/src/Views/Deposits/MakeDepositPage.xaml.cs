/*
 * Deposit entry page that registers its two inputs with the base page, heightens the learn-more
 * link for Spanish, and refreshes the funds-availability HTML when the display size changes.
 * OnSizeAllocated keeps the last display size in two fields. Fee-info web view links open the
 * learn-more dialog instead of navigating.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using PeltaLio.Shared.Resources;

namespace PeltaLio.Shared.Views.Deposits
{
    public partial class MakeDepositPage : BasePage
    {
        public MakeDepositPage() 
        {
            InitializeComponent();
            this.AddVisualElements(new List<VisualElement> { FundsAvailabilitySelectionEntry.Input, TransferAmount.Input });
        }

	public override void Appearing()
        {
            // Only Spanish gets the 40-unit height; for any other language HeightRequest is left
            // as set in XAML.
            if (AppResources.Culture?.TwoLetterISOLanguageName == "es")
            {
                LearnMoreLinkButton.HeightRequest = 40;
            }
        }

	double _width = 0;
        double _height = 0;

        protected override void OnSizeAllocated(double width, double height)
        {
            // Only a call where both sizes are zero or negative is skipped, and the base handler
            // does not run for it.
            if (width <= 0 && height <= 0)
            {
                // https://stackoverflow.com/questions/48009384/in-xamarin-forms-onsizeallocated-called-2-times-the-second-time-width-height/48016865
                // This situation can occur when the activity or controller first starts up.

                // Width and Height coming back as 0's.
                return;
            }
            else
            {
                base.OnSizeAllocated(width, height);

                Xamarin.Essentials.DisplayInfo mainDisplayInfo = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo;
                // The main display size, not the passed width and height, is compared: pixels over
                // density, e.g. 1080 px at density 2.75 gives about 392.7.
                double newWidth = mainDisplayInfo.Width / mainDisplayInfo.Density;
                double newHeight = mainDisplayInfo.Height / mainDisplayInfo.Density;

                // Both fields start at 0, so the first valid call only records the size.
                if (_width > 0 && _height > 0)
                {
                    if (_width != newWidth || _height != newHeight)
                    {
                        if (this.BindingContext is ViewModels.Deposits.MakeDepositViewModel viewModel && !string.IsNullOrWhiteSpace(viewModel.AvailabilityInfoHtmlText))
                        {
                            viewModel.SetWebViewHeight();
                            viewModel.BindAvailabilityInfoHtml();
                        }
                    }
                }

                _width = newWidth;
                _height = newHeight;
            }
        }

        async void FeeInfoWebView_Navigating(System.Object sender, Xamarin.Forms.WebNavigatingEventArgs e)
        {
            var uri = new System.Uri(((WebNavigationEventArgs)e).Url);

            if (uri.IsFile)
            {
                return;
            }

            // Every non-file link is cancelled here and replaced by the learn-more dialog,
            // whatever its URL.
            e.Cancel = true;

            var navigationProvider = AppContainer.Resolve<Providers.INavigationProvider>();

            await navigationProvider.DisplayDialog<ViewModels.Deposits.LearnMoreDialogViewModel>();
        }
    }
}
