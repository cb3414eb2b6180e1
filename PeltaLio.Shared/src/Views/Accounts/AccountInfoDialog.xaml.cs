/*
 * Code-behind for a dialog that builds its content from compiled XAML, passes that content through
 * Inject and keeps whatever element Inject returns.
 */
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Accounts;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class AccountInfoDialog : BaseDialog
    {
        public AccountInfoDialog ()
        {
            InitializeComponent();
            this.Content = this.Inject(this.Content);
        }
    }
}
