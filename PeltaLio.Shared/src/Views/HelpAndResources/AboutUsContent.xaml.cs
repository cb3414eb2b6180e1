/*
 * Code-behind for a page that only loads its XAML layout.
 */
using PeltaLio.Shared.Providers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.HelpAndResources
{
    public partial class AboutUsContent : BasePage
    {
        public AboutUsContent()
        {
            InitializeComponent();
        }
    }
}
