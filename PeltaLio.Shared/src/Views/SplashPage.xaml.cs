/*
 * Splash screen page whose content comes entirely from its XAML markup.
 */
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views
{
    public partial class SplashPage : Xamarin.Forms.ContentPage
    {
        public SplashPage()
        {
            InitializeComponent();
        }
    }
}
