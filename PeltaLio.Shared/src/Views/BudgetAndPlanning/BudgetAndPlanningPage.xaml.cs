using System;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.BudgetAndPlanning;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.BudgetAndPlanning
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BudgetAndPlanningPage : BasePage
    {
        private readonly ILanguageProvider _languageProvider;

        public BudgetAndPlanningPage()
        {
            InitializeComponent();
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
        }
        
        /// <summary>
        /// Asks for consent and enrolls the user only if they agree.
        /// </summary>
        private async void GetStarted_Clicked(object sender, EventArgs e)
        {
            var viewModel = BindingContext as BudgetAndPlanningViewModel;

            // DisplayAlert returns true only for its accept argument, which holds the Accept
            // label. The Cancel button, or dismissing the alert, returns false.
            bool result = await DisplayAlert(_languageProvider["Menu_BudgetAndPlanningToolsOption"],
                                             _languageProvider["BudgetAndPlanningTools_ModelPopup_Description"],
                                             _languageProvider["BudgetAndPlanningTools_ModelPopup_AcceptButton"],
                                             _languageProvider["BudgetAndPlanningTools_ModelPopup_CancelButton"]);
            // True means the user tapped the button labelled Accept.
            if (result)
            {
                await viewModel?.EnrollUser();
            }
        }
    }
}
