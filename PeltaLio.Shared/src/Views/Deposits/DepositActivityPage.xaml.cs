/*
 * Deposit activity page that loads its XAML, then passes DepositActivitiesListView to the base
 * page's SetContentListView.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.Views.Deposits
{
    public partial class DepositActivityPage : BasePage
    {
        public DepositActivityPage() 
        {
            InitializeComponent();
            this.SetContentListView(DepositActivitiesListView);
        }
    }
}
