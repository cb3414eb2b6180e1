/*
 * Code-behind for the transfer confirmation page. The constructor just loads the compiled XAML
 * content and adds no handlers or state.
 */
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.Transfers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Transfers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferConfirmPage : BasePage
    {
        public TransferConfirmPage()
        {
            InitializeComponent();
        }
    }
}
