using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;

namespace PeltaLio.Shared.Resources
{
    /// <summary>
    /// Layout values read from XAML.
    /// </summary>
    public static class Constants
    {
        public static double ScreenHeightMinusNav => Device.Info.ScaledScreenSize.Height - TransparentNavigationPage.NAVIGATION_BAR_HEIGHT;
    }
}
