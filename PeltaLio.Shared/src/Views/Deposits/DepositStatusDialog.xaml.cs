/*
 * Deposit status dialog that loads its XAML, then replaces Content with the result of
 * Inject(Content, null).
 */
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Resources;
using Xamarin.Forms;

namespace PeltaLio.Shared.Views.Deposits
{
    public partial class DepositStatusDialog : BaseDialog
    {
        public DepositStatusDialog() 
        {
            InitializeComponent();
            Content = Inject(Content, null);
        }
    }
}
