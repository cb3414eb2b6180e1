
/*
 * Code-behind for the deposit confirmation page; the constructor only loads its XAML.
 */
namespace PeltaLio.Shared.Views.Deposits
{
    public partial class DepositConfirmationPage : BasePage
    {
        public DepositConfirmationPage()
        {
            InitializeComponent();
        }
    }
}
