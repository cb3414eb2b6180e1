/*
 * Code-behind for a transfer detail page that asks the user how to cancel a transfer and passes
 * the choice to the bound view model's CancelTransferCommand. All dialog text comes from the
 * language provider, which is also used to match the user's answer. A one-time transfer gets a
 * yes/no confirmation, and any other transfer gets a three-option dialog.
 */
using System;
using System.Collections.Generic;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.ViewModels.Transfers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Transfers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecentAndScheduleTransferDetailPage : BasePage
    {
        private readonly ILanguageProvider _languageProvider;

        public RecentAndScheduleTransferDetailPage()
        {
            InitializeComponent();
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
        }

        /// <summary>
        /// The command parameter tells the view model what to cancel: the cancel-next label or
        /// null.
        /// </summary>
        private async void CancelTransfer(object sender, EventArgs args)
        {
            var model = BindingContext as RecentAndScheduleTransferDetailViewModel;

            // A transfer counts as one-time when its frequency text equals the localized OneTime
            // string. The check therefore depends on the current language's wording.
            if (model?.CurrentTransfer?.FrequencyDescription == _languageProvider["OneTime"])
            {
                var result = await AppContainer.Resolve<IAlertProvider>()
                    ?.DisplayAlertAsync(
                    _languageProvider["Confirm_Alert_Title"],
                    _languageProvider["Transfer_Cancel_Alert_Message"],
                    _languageProvider["Transfer_Cancel_Alert_Cancel_Button_Text"],
                    _languageProvider["Transfer_Cancel_Alert_Continue_Button_Text"]);

                if (result)
                {
                    // Confirming sends the cancel-next label, the same parameter the recurring
                    // dialog sends.
                    model.CancelTransferCommand.Execute(_languageProvider["Transfer_CancelNextTransfer_ActionSheet_Button_Text"]);
                }

                return;
            }

            var response = await AppContainer.Resolve<IAlertProvider>()
                ?.DisplayAlertAsync(
                    _languageProvider["Transfer_Cancel_Alert_Cancel_Button_Text"],
                _languageProvider["Transfer_Cancel_Alert_Message"],
                new Dictionary<string, bool>
                {
                    { _languageProvider["Transfer_CancelNextTransfer_ActionSheet_Button_Text"], true },
                    { _languageProvider["Transfer_CancelEntireTransfer_ActionSheet_Button_Text"], true },
                    { _languageProvider["Transfer_Cancel_Alert_Continue_Button_Text"], true }
                },
                    false
                );

            // Only the two cancel labels run the command. Choosing continue, or any other answer,
            // leaves the transfer as it is.
            if (response == _languageProvider["Transfer_CancelNextTransfer_ActionSheet_Button_Text"])
            {
                model.CancelTransferCommand.Execute(response);
            }
            else if (response == _languageProvider["Transfer_CancelEntireTransfer_ActionSheet_Button_Text"])
            {
                // Null, rather than a label, marks the entire-transfer choice.
                model.CancelTransferCommand.Execute(null);
            }
        }
    }
}
