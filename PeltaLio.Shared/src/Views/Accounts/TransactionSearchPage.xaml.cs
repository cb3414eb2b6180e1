/*
 * Code-behind for a transaction search page with check number, date and amount tabs, bound to a
 * TransactionsSearchViewModel. Appearing takes the view model from BindingContext, subscribes to
 * its SearchCompleted event and moves accessibility focus back to the last tapped row. Switching
 * tabs resets the inputs, the search button and the view model's search state, then sets the
 * search type. SearchClicked switches the button between its search and search-again states and
 * shows either the results list or the empty label, depending on the view model's validity check.
 * A footer button, wired up when the footer is added, scrolls back to the first result.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.ViewModels.Accounts;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;

namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionSearchPage : BasePage
    {
        /// <summary>
        /// Resolved once from the container and used both for localized text and for identifying
        /// tabs by their labels.
        /// </summary>
        private readonly ILanguageProvider _languageProvider;

        public TransactionSearchPage()
        {
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();

            InitializeComponent();
            SetContentListView(TransactionsListView, false, false);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Stays null until Appearing runs, and both CustomTab_TabSelected and SearchClicked
        /// dereference it, so those handlers depend on Appearing having run first.
        /// </summary>
        private TransactionsSearchViewModel _model = null;
        /// <summary>
        /// Holds the last row element tapped in ItemClicked, so the next Appearing can give it
        /// accessibility focus again.
        /// </summary>
        private VisualElement clickedElement = null;

        public override void Appearing()
        {
            // The title view margin is zeroed only when the navigation's current page is a
            // MasterContentPage.
            if (CurrentNavigationPage?.CurrentPage is MasterContentPage master)
            {
                master.SetTitleViewMargin(new Thickness(0, 0, 0, 0));
            }

            // BindingContext must already be a TransactionsSearchViewModel here, because the next
            // line subscribes to its event through this field.
            _model = BindingContext as TransactionsSearchViewModel;
            _model.SearchCompleted += Model_SearchCompleted;

            // In order to prevent autoscrolling to the top, we need to ada focus the selected transaction
            if (!(clickedElement is null) && clickedElement is CustomGrid g)
            {
                g.CustomAutomationId = _languageProvider["Transactions_FocusSelectedRecord"];
                g.SetAdaFocus();
            }

            AutomationProperties.SetName(SearchButton, _languageProvider["TransactionsSearch_Search_Ada"]);
        }

        private void CustomTab_TabSelected(object sender, EventArgs e)
        {
            // The tab is identified by its visible text, so the tab labels must match the
            // localized strings compared below exactly.
            var selectedTab = (sender as CustomButton)?.Text;

            // The pattern variable and the _model field refer to the same object only if
            // BindingContext has not changed since Appearing.
            if (BindingContext is TransactionsSearchViewModel model)
            {
                // Puts the button back into its primary Search state, undoing the search-again
                // state set by SearchClicked.
                SearchButton.Style = Application.Current.Resources["PrimaryButton"] as Style;
                SearchButton.Text = _languageProvider["TransactionsSearch_Search"];
                AutomationProperties.SetName(SearchButton, _languageProvider["TransactionsSearch_Search_Ada"]);

                _model.ResetSearchStateCommand.Execute(null);

                StartCheckEntry.EnteredValue = string.Empty;
                EndCheckEntry.EnteredValue = string.Empty;

                LowAmount.EnteredValue = string.Empty;
                HighAmount.EnteredValue = string.Empty;

                // Both date bounds start at the current date, so a fresh date search covers a
                // single day until the user changes them.
                FromDate.EnteredValue = DateTime.Today;
                ToDate.EnteredValue = DateTime.Today;

                // If the text matches none of the three labels, SearchType keeps its previous
                // value, yet TabSelectionCommand still runs.
                if (selectedTab == _languageProvider["TransactionsSearch_CheckNumber"])
                {
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|search check number", "accountDetail", "search");
                    _model.SearchType = TransactionSearchType.CheckNumber;
                }
                else if (selectedTab == _languageProvider["TransactionsSearch_Date"])
                {
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|search date", "accountDetail", "search");
                    _model.SearchType = TransactionSearchType.Date;
                }
                else if (selectedTab == _languageProvider["TransactionsSearch_Amount"])
                {
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|search amount", "accountDetail", "search");
                    _model.SearchType = TransactionSearchType.Amount;
                }

                // Runs after SearchType is set, so the command sees the new search type.
                model.TabSelectionCommand.Execute(selectedTab);
            }
        }

        public void SearchClicked(object sender, EventArgs e)
        {
            if (_model.IsValidSearchCriteria)
            {
                // The button reads search-again only after a valid search on the current tab, and
                // the analytics label follows that state.
                if (SearchButton.Text.Equals(_languageProvider["TransactionsSearch_SearchAgain"]))
                {
                    AnalyticsServiceProvider.TrackActionForLinkClick("search again", LinkType.Other.ToString(), AnalyticsServiceProvider.CurrentPage, "accounts");
                }
                else
                {
                    AnalyticsServiceProvider.TrackActionForLinkClick("search", LinkType.Other.ToString(), AnalyticsServiceProvider.CurrentPage, "accounts");
                }

                SearchButton.Style = Application.Current.Resources["SecondaryButton"] as Style;
                SearchButton.Text = _languageProvider["TransactionsSearch_SearchAgain"];
                AutomationProperties.SetName(SearchButton, _languageProvider["TransactionsSearch_SearchAgain_Ada"]);

                EmptyResultsLabel.IsVisible = false;
                TransactionsListView.IsVisible = true;
            }
            else
            {
                // Invalid criteria hide the list, show the empty-results label and move screen
                // reader focus to the error label.
                EmptyResultsLabel.IsVisible = true;
                TransactionsListView.IsVisible = false;
                TransactionSearchErrorLabel.SetAdaFocus();
            }
        }

        /// <summary>
        /// Raised by the view model and subscribed in Appearing; it moves screen reader focus to
        /// the results label.
        /// </summary>
        private void Model_SearchCompleted(object sender, EventArgs eventArgs)
        {
            TransactionsSearchResultsLabel.SetAdaFocus();
        }

        private void ItemClicked(object sender, EventArgs args)
        {
            if (sender is VisualElement clickedElement)
            {
                this.clickedElement = clickedElement;
                // The selected item is the binding context of the tapped element's parent, which
                // is the row's data item when the tapped element sits directly in the row.
                TransactionsListView.SelectedItem = this.clickedElement?.Parent?.BindingContext;
            }
        }

        private void TransactionListViewFooter_ChildAdded(object sender, ElementEventArgs e)
        {
            // The footer is recognised by its ClassId, and its first child is taken to be the
            // back-to-top button.
            if (e?.Element?.ClassId == "SearchPageFooter")
            {
                (((e.Element as StackLayout)?.Children[0] as CustomButton)).Clicked += BackToTopButton_Clicked;
            }
        }

        private void BackToTopButton_Clicked(object sender, EventArgs e)
        {
            if (BindingContext is TransactionsSearchViewModel model && !(model.TransactionGroups is null))
            {
                // Scrolls to the first transaction of the first group, placed at the end of the
                // visible area, then returns screen reader focus to the results label.
                TransactionsListView.ScrollTo(model.TransactionGroups[0][0], ScrollToPosition.End, true);
                TransactionsSearchResultsLabel.SetAdaFocus(false);
            }
        }
    }
}
