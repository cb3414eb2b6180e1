/*
 * Code-behind for an annuity account page that only loads its compiled XAML.
 */
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;

namespace PeltaLio.Shared.Views.Accounts
{
    public partial class AnnuityAccountPage : BasePage
    {
        public AnnuityAccountPage()
        {
            InitializeComponent();
        }
    }
}
