/*
 * Passes each non-null selection from TermItSelectPlanList to the view model's
 * SelectPlanChangeCommand. When Next is tapped with nothing selected, it scrolls up and focuses
 * ErrorMsg.
 */
using PeltaLio.Shared.ViewModels.TermIt;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.TermIt
{
    public partial class TermItSelectPlanPage : BasePage
    {
        public TermItSelectPlanPage()
        {
            InitializeComponent();
            TermItSelectPlanList.SelectionChanged += TermItSelectPlanList_SelectionChanged;
        }
        private void TermItSelectPlanList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.BindingContext is TermItSelectPlansViewModel terimitSelectPlansViewModel
                && terimitSelectPlansViewModel.SelectPlanChangeCommand != null)
            {
                // Clearing the selection raises this event with no item, which does not reach the
                // command.
                if (TermItSelectPlanList!.SelectedItem != null)
                {
                    terimitSelectPlansViewModel.SelectPlanChangeCommand.Execute(TermItSelectPlanList.SelectedItem);
                }
            }
        }

        private void NextBtn_Clicked(System.Object sender, System.EventArgs e)
        {
            if ((TermItSelectPlanList?.SelectedItem == null) && (this.BindingContext is TermItSelectPlansViewModel))
            {                
                // The scroll to offset (1, 1) is not awaited, so focus moves to ErrorMsg while the
                // scroll animation still runs.
                SelectPlanContainer.ScrollToAsync(1, 1, true);
                ErrorMsg.SetAdaFocus();
            }
        }
    }
}
