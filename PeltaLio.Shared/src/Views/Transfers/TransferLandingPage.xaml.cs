/*
 * Code-behind for the transfers landing page. Its only work is loading the compiled XAML layout in
 * the constructor, and it declares no fields or handlers of its own.
 */
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.ViewModels.Accounts;
using PeltaLio.Shared.ViewModels.Transfers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.Providers.Language;
using Xamarin.Essentials;
using PeltaLio.Shared.Providers.Device;

namespace PeltaLio.Shared.Views.Transfers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferLandingPage : BasePage
    {
        public TransferLandingPage()
        {
            InitializeComponent();
        }
    }
}
