/*
 * Review page that asks for confirmation in localized text when cancel is tapped, then has the
 * bound TransferReviewViewModel cancel the transfer.
 */
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services;
using PeltaLio.Shared.ViewModels.Transfers;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Transfers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferReviewPage : BasePage
    {
        private readonly ILanguageProvider _languageProvider = null;

        public TransferReviewPage()
        {
            InitializeComponent();

            // Resolved once here and reused for every alert string the cancel handler looks up.
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
        }

        public async void Cancel_Clicked(object sender, EventArgs e)
        {
            TransferReviewViewModel model = BindingContext as TransferReviewViewModel;

            // DisplayAlert returns true for its accept button, which here carries the
            // cancel-button text, so choosing it cancels the transfer; the other button only
            // closes the alert.
            if (await DisplayAlert(_languageProvider["Confirm_Alert_Title"], _languageProvider["Transfer_Cancel_Alert_Message"], _languageProvider["Transfer_Cancel_Alert_Cancel_Button_Text"], _languageProvider["Transfer_Cancel_Alert_Continue_Button_Text"]))
            {
                await model.CancelTransfer();
            }
        }
    }
}
