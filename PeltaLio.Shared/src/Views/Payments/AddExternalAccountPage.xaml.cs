/*
 * Code-behind that, whenever the wired entry loses focus, has the page's view model look up a bank
 * name.
 */
namespace PeltaLio.Shared.Views.Payments
{
    using System;
    using PeltaLio.Shared.ViewModels.Payments;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddExternalAccountPage : BasePage
    {
        public AddExternalAccountPage()
        {
            this.InitializeComponent();
        }

        private async void Handle_Unfocused(object sender, EventArgs e)
        {
            // The as-cast yields null unless the binding context is an
            // AddExternalAccountViewModel.
            await (this.BindingContext as AddExternalAccountViewModel).GetBankName();
        }
    }
}
