/*
 * Code-behind for the advanced transaction search page. Appearing hooks the view model's
 * clear-options event and the keyword entry's Completed event to one handler, and Disappearing
 * unhooks both. That handler resets the date range entry and moves screen-reader focus to the
 * keyword or date field.
 */
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.ViewModels.Accounts;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionsAdvSearchPage : BasePage
    {
        public TransactionsAdvSearchPage()
        {
            InitializeComponent();
        }

        public override void Appearing()
        {
            if (CurrentNavigationPage?.CurrentPage is FlyoutContentPage parent)
            {
                // Clears any margin the flyout host had set on its title view.
                parent.SetTitleViewMargin(new Thickness(0, 0, 0, 0));
            }

            if (BindingContext is TransactionsAdvSearchViewModel model)
            {
                model.ClearOptionsEvent += Model_ClearOptionsEvent;
            }

            // Finishing keyword entry resets focus the same way clearing the options does.
            KeywordSearchTextEntry.keywordSearchTextEntry.Completed += Model_ClearOptionsEvent;
        }

        public override void Disappearing()
        {
            // The unhooking mirrors Appearing, so showing the page again does not attach the
            // handler twice.
            base.Disappearing();

            if (this.BindingContext is TransactionsAdvSearchViewModel model)
            {
                model.ClearOptionsEvent -= Model_ClearOptionsEvent;
            }

            KeywordSearchTextEntry.keywordSearchTextEntry.Completed -= Model_ClearOptionsEvent;
        }

        public void Model_ClearOptionsEvent(object sender, EventArgs eventArgs)
        {
            DateRangeEntry.Select();

            // The keyword field gets focus only while the description is visible. Otherwise focus
            // falls back to the date range.
            if (BindingContext is TransactionsAdvSearchViewModel model && model.IsDescriptionVisible == true)
            {
                KeywordSearchTextEntry.SetAdaFocus();
            }
            else
            {
                DateRangeEntry.SetAdaFocus();
            }
        }
    }
}
