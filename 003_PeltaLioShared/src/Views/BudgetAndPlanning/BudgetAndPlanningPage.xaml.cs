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

            // DisplayAlert returns true for its accept argument, which here holds the cancel
            // label. The labelled Accept button is passed as cancel, so it returns false.
            bool result = await DisplayAlert(_languageProvider["Menu_BudgetAndPlanningToolsOption"],
                                             _languageProvider["BudgetAndPlanningTools_ModelPopup_Description"],
                                             _languageProvider["BudgetAndPlanningTools_ModelPopup_CancelButton"],
                                             _languageProvider["BudgetAndPlanningTools_ModelPopup_AcceptButton"]);
            // False means the user tapped the button labelled Accept.
            if (!result)
            {
                await viewModel?.EnrollUser();
            }
        }
    }
}
