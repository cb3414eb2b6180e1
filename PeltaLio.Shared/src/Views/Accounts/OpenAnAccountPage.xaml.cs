/*
 * Code-behind for the open-an-account page; it only loads its compiled XAML and has no handlers or
 * state of its own.
 */
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OpenAnAccountPage : BasePage
    {
        public OpenAnAccountPage()
        {
            InitializeComponent();
        }
    }
}
