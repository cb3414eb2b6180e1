/*
 * Code-behind for a page that loads its XAML and asks the base page to give its web view the full
 * content area.
 */
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Payments
{
    public partial class EvvovikBridgePage : BasePage
    {
        public EvvovikBridgePage()
        {
            InitializeComponent();
            WebViewFullContent = true;
        }
    }
}
