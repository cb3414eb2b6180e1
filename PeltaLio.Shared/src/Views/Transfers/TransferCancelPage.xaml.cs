/*
 * Code-behind for the transfer cancel page. The constructor only loads the compiled XAML content,
 * and there are no handlers or fields here.
 */
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.Transfers;
using PeltaLio.Shared.Views.Accounts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Transfers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferCancelPage : BasePage
    {
        public TransferCancelPage()
        {
			InitializeComponent();
        }
	}
}
