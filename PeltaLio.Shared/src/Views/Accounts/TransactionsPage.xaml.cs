/*
 * Code-behind for the transactions page, which holds a transaction list and tabs for statements
 * and Term It views. ChildAdded handlers store references to the tab control, the two tab views,
 * the transactions label and the footer's back-to-top button as the XAML builds them, and later
 * handlers rely on those references. Choosing a tab passes the matching view to the view model and
 * resizes the list. Appearing restores the saved tab and refocuses the last tapped row. When
 * navigation pops a page that shares this page's binding context, the view model is disposed and
 * the messaging subscriptions are removed.
 */
using System;
using System.Runtime.CompilerServices;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.ViewModels.Accounts;
using PeltaLio.Shared.Views.TermIt;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Enums;
using Xamarin.Forms;

namespace PeltaLio.Shared.Views.Accounts
{
    public partial class TransactionsPage : BasePage
    {
        private readonly ILanguageProvider _languageProvider;
        private CustomTab _customTabElement;
        private TermItLandingPage _termItViewInstance;
        private StatementsPage _statementsViewInstance;
        VisualElement clickedElement;
        private CustomLabel _transactionsLabel;
        private bool _isScrolled = false;

        public TransactionsPage()
        {
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
            InitializeComponent();
            SetContentListView(TransactionsListView, false, true);
            // The Popped handler is only attached if a navigation page already exists at
            // construction time.
            if (CurrentNavigationPage != null)
            {
                CurrentNavigationPage.Popped += CurrentNavigationPage_Popped;
            }
            
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
        }



        private void CurrentNavigationPage_Popped(object sender, NavigationEventArgs e)
        {
            // Matches on binding context rather than on the page itself, so cleanup runs when the
            // popped page shares this view model.
            if ((e.Page.BindingContext == BindingContext))
            {
                // The handler detaches itself first so the disposal and unsubscribing run once.
                CurrentNavigationPage.Popped -= CurrentNavigationPage_Popped;
                (this.BindingContext as TransactionsViewModel)?.Dispose();
                MessagingCenter.Unsubscribe<object>(this, Messages.StatementsAdaFocused.ToString());
                MessagingCenter.Unsubscribe<object>(this, Messages.StatementsUpdateEmailMessage.ToString());
                MessagingCenter.Unsubscribe<object>(this, Messages.InfoQuickLinkAdaFocused.ToString());
            }
        }

        public override void Appearing()
        {
            if (CurrentNavigationPage?.CurrentPage is FlyoutContentPage parentFlyoutContentPage)
            {
                parentFlyoutContentPage.SetTitleViewMargin(new Thickness(0, 0, 0, 0));
            }
            if (BindingContext is TransactionsViewModel _model)
            {
                if (_model.IsTransactionListEmpty)
                {
                    // With no transactions, the list gets 38% of its height when Term It is
                    // eligible and 60% otherwise; for example, a height of 1000 gives 380 or 600.
                    _model.RequiredHeight = _model.IsTermItEligible ? TransactionsListView.Height * 0.38 : TransactionsListView.Height * 0.6;
                }

                // When statements are showing instead of transactions, the tab control stored by
                // CustomControl_Added is set back to the saved tab, and the statements view is
                // asked to focus its selected record.
                if (!_model.ShowTransaction)
                {
                    _customTabElement.SelectedTabIndex = _model.SelectedTabIndex;
                    MessagingCenter.Send<object>(this, "FocusSelectedStatementsRecord");
                }
            }

            // Returns screen-reader focus to the row tapped before leaving the page.
            var itemToFocus = clickedElement as CustomGrid;
            if (itemToFocus != null)
            {
                itemToFocus.CustomAutomationId = _languageProvider["Transactions_FocusSelectedRecord"];
                itemToFocus.SetAdaFocus(true);
            }
        }
        public void ItemClicked(object sender, EventArgs args)
        {
            var tappedItem = sender as VisualElement;

            if (tappedItem != null)
            {
                clickedElement = tappedItem;
                TransactionsListView.SelectedItem = clickedElement?.Parent?.BindingContext;
            }
        }

        private void CustomTab_TabSelected(object sender, EventArgs e)
        {
            var tabButton = sender as CustomButton;
            string tabName = tabButton?.Text;
            if (!string.IsNullOrEmpty(tabName))
            {
                var _model = BindingContext as TransactionsViewModel;
                if (_model != null)
                {
                    // Choosing Term It does nothing while that module is unavailable.
                    if (tabName.Equals("Term It") && !_model.IsTermItModuleAvailable())
                    {
                        return;
                    }
                    // The view model receives the tab name and a view: Term It gets the Term It
                    // landing page, and any other tab name gets the statements page.
                    _model.TabSelectionCommand.Execute(new { Name = tabName, ViewInstance = !tabName.Equals("Term It") ? (BaseTabView)_statementsViewInstance : _termItViewInstance });
                    // Only an empty list with Term It chosen shrinks to 38% of the height; every
                    // other case restores the full list height.
                    if (_model.IsTransactionListEmpty && tabName.Equals("Term It"))
                    {
                        _model.RequiredHeight = TransactionsListView.Height * 0.38;
                    }
                    else
                    {
                        _model.RequiredHeight = TransactionsListView.Height;
                    }
                }
            }
        }

        private void CustomControl_Added(object sender, ElementEventArgs e)
        {
            CustomTab customTab = e.Element as CustomTab;
            // Only the tab with ClassId TransactionPageCustomTab is kept, for Appearing to restore
            // the selected index.
            if (customTab.ClassId == "TransactionPageCustomTab")
            {
                _customTabElement = customTab;
            }
        }

        private void TermItPageContainer_ChildAdded(object sender, ElementEventArgs e)
        {
            if (e.Element.ClassId == "TermItTab")
            {
                _termItViewInstance = e.Element as TermItLandingPage;
            }
        }

        private void TransactionListViewFooter_ChildAdded(object sender, ElementEventArgs e)
        {
            if (e?.Element?.ClassId == "TransactionPageFooter")
            {
                // As on the search results page, the button must be the second child of the footer
                // StackLayout to be wired up.
                if (((e.Element as StackLayout)?.Children[1] as CustomButton) != null)
                {
                    ((e.Element as StackLayout)?.Children[1] as CustomButton).Clicked += BackToTopButton_Clicked;
                }
            }
        }

        private void BackToTopButton_Clicked(object sender, EventArgs e)
        {
            var transactionPage = BindingContext as TransactionsViewModel;
            if (transactionPage != null && transactionPage.TransactionGroups != null)
            {
                // Brings the first transaction into view aligned to the end of the viewport, then
                // focuses the label stored by CustomContentView_ChildAdded.
                TransactionsListView.ScrollTo(transactionPage.TransactionGroups[0][0], ScrollToPosition.End, true);
                _transactionsLabel.SetAdaFocus(false);
            }
        }

        private void CustomContentView_ChildAdded(object sender, ElementEventArgs e)
        {
            if (e?.Element?.ClassId == "TransactionsLabel")
            {
                _transactionsLabel = e.Element as CustomLabel;
            }
        }

        private void StatementsPageContainer_ChildAdded(object sender, ElementEventArgs e)
        {
            if (e.Element.ClassId == "StatementsTab")
            {
                _statementsViewInstance = e.Element as StatementsPage;
            }
        }

        private void TransactionListView_Scrolled(object sender, ScrolledEventArgs e)
        {
            // Set on the first scroll and never reset in this class, so analytics can tell whether
            // the user has scrolled.
            _isScrolled = true;
        }

        private void TransactionListView_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Each item that appears reports scroll depth to the account detail analytics screen,
            // along with the scrolled flag.
            GetScrollPercentageForAnalytics(sender, e, _isScrolled, AdobeAnalyticsConstants.AccountDetail);
        }
    }
}
