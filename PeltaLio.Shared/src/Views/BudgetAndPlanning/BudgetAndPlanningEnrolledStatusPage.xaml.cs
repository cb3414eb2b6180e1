/*
 * The code-behind only loads the compiled XAML layout in its constructor and has no handlers or
 * fields.
 */
using PeltaLio.Shared.ViewModels.BudgetAndPlanning;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.BudgetAndPlanning
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BudgetAndPlanningEnrolledStatusPage : BasePage
    {
        public BudgetAndPlanningEnrolledStatusPage()
        {
            InitializeComponent();
        }
    }
}
