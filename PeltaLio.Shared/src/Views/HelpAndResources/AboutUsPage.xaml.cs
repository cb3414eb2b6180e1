/*
 * Code-behind for a page that only loads its XAML layout.
 */
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.HelpAndResources
{
    public partial class AboutUsPage : BasePage
    {
        public AboutUsPage()
        {
            InitializeComponent();
        }
    }
}
