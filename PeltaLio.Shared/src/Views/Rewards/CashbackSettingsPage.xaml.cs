/*
 * Code-behind for the cashback settings page, which turns the opt-in switch into calls to the view
 * model's ToggleOptInCommand with the new switch value. Switching on runs the command at once.
 * Switching off first asks the user through a confirmation alert whose texts come from the
 * language provider.
 */
using System;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.Rewards;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Rewards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CashbackSettingsPage : BasePage
    {
        ILanguageProvider _languageProvider;

        public CashbackSettingsPage()
        {
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
            InitializeComponent();
        }

        private async void Handle_Toggled(object sender, ToggledEventArgs e)
        {
            CashbackSettingsViewModel model = BindingContext as CashbackSettingsViewModel;

            if (e.Value)
            {
                model.ToggleOptInCommand.Execute(e.Value);
            }
            else
            {
                bool answer = await DisplayAlert(_languageProvider["CashbackRewards_AlertTitle"], _languageProvider["CashbackRewards_AlertMessage"], _languageProvider["CashbackRewards_AlertAccept"], _languageProvider["Alert_Cancel"]);
                if (answer)
                {
                    model.ToggleOptInCommand.Execute(e.Value);
                }
                else
                {
                    // On cancel, the switch is set back on, which raises Toggled again with true
                    // and so reaches the enable branch above; IsInitialLoad is set on the view
                    // model just before that happens.
                    model.IsInitialLoad = true;
                    (sender as Switch).IsToggled = true;
                }
            }
        }
    }
}
