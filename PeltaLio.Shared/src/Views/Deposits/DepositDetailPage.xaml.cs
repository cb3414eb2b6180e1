
/*
 * Code-behind for the deposit detail page; the constructor only loads its XAML.
 */
namespace PeltaLio.Shared.Views.Deposits
{
    public partial class DepositDetailPage : BasePage
    {
        public DepositDetailPage()
        {
            InitializeComponent();
        }
    }
}
