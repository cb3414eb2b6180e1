/*
 * Shows transaction images in a carousel. The carousel's height follows the current image's size.
 * Swiping between images is blocked while the user pinch-zooms.
 */
using PeltaLio.Shared.CustomControls;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionImagesPage : BasePage
    {
        public TransactionImagesPage() : base()
        {
            InitializeComponent();

            if (DeviceInfo.Platform == DevicePlatform.iOS && Device.Idiom == TargetIdiom.Tablet)
            {
                // On iOS tablets, the second row is fixed at 225 units.
                grid.RowDefinitions[1].Height = 225;
            }
        }

        public void ImageSizeChanged(object sender, System.EventArgs eventArgs)
        {
            // Size events with zero width or height are ignored, so the carousel never collapses
            // to zero.
            if (sender is CustomZoomPanImageView element && element.Width > 0 && element.Height > 0)
            {
                double height = element.Height;

                if (element.Rotation == 90)
                {
                    // A 90-degree rotation puts the width on the vertical axis. For example, width
                    // 400 at scale 1.5 gives height 600.
                    height = element.Width * element.Scale;
                }
                else if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    height = element.Height + 2;
                }
                else if (DeviceInfo.Platform == DevicePlatform.iOS && Device.Idiom == TargetIdiom.Tablet)
                {
                    // On iOS tablets the height is doubled, so an image 300 high asks for 600.
                    height = element.Height * 2;
                }

                corouselView.HeightRequest = height;
            }
        }

        public void ImageScaleChanged(object sender, System.EventArgs eventArgs)
        {
            if (sender is CustomZoomPanImageView element && element.Width > 0 && element.Height > 0)
            {
                if ((eventArgs as PinchGestureUpdatedEventArgs)?.Status == GestureStatus.Started)
                {
                    corouselView.IsSwipeEnabled = false;
                }
                else
                {
                    // Swiping comes back only once the image is zoomed fully out to its minimum
                    // scale.
                    corouselView.IsSwipeEnabled = element.Scale == element.MinimumScale;
                }
            }
        }
        
        public void CorouselView_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // The screen reader announces the new image's ADA text, or nothing if the item is not
            // a TransactionImage.
            corouselView.CustomAutomationName = e.CurrentItem is PeltaLio.Shared.Models.Accounts.TransactionImage image ? image.ImageADA : string.Empty;
            corouselView.SetAdaFocus(false);
        }
    }
}
