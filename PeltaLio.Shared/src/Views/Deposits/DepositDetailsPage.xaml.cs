
/*
 * Code-behind for the deposit details page; the constructor only loads its XAML.
 */
namespace PeltaLio.Shared.Views.Deposits
{
    public partial class DepositDetailsPage : BasePage
    {
        public DepositDetailsPage() 
        {
            InitializeComponent();
        }
    }
}
