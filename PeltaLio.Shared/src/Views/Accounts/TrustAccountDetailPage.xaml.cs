/*
 * Code-behind for the trust account detail page; it only loads its XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Accounts
{
    public partial class TrustAccountDetailPage : BasePage
    {
        public TrustAccountDetailPage()
        {
            InitializeComponent();
        }
    }
}
