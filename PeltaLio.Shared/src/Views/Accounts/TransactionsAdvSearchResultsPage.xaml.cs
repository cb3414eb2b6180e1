/*
 * Code-behind for the advanced transaction search results list, concerned mostly with
 * screen-reader focus. Tapping a row, or pressing View More, records which list row to return to.
 * When the page appears, or the view model raises ViewMoreCompleted, focus moves back to that row
 * after a short delay. A back-to-top button taken from the list footer scrolls to the first
 * transaction and focuses the results summary panel.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.Accounts;
using Xamarin.Forms;

namespace PeltaLio.Shared.Views.Accounts
{
    public partial class TransactionsAdvSearchResultsPage : BasePage
    {
        /// <summary>
        /// Row to refocus: set by ItemClicked, or by ViewMoreButton_Clicked to the last created
        /// row; while null, no refocus happens.
        /// </summary>
        VisualElement clickedElement;
        private TransactionsAdvSearchResultsViewModel _model;

        public TransactionsAdvSearchResultsPage()
        {
            InitializeComponent();
            SetContentListView(TransactionsListView, false, false);
        }

        public override void Appearing()
        {
            if (CurrentNavigationPage?.CurrentPage is FlyoutContentPage parentFlyoutContentPage)
            {
                parentFlyoutContentPage.SetTitleViewMargin(new Thickness(0, 0, 0, 0));
            }
            // BindingContext is expected to be a TransactionsAdvSearchResultsViewModel; its
            // ViewMoreCompleted event reruns the focus step once more results have loaded.
            _model = BindingContext as TransactionsAdvSearchResultsViewModel;
            _model.ViewMoreCompleted += Model_ViewMoreCompleted;
            SetListItemAdaFocus();
        }
        private void SetListItemAdaFocus()
        {
            // The half-second delay lets the list render before focus is moved; the continuation
            // is dispatched to the UI thread.
            Task.Delay(500).ContinueWith(t=> Device.BeginInvokeOnMainThread(() =>
            {
                // Only a CustomGrid row can take focus; any other element, or no click yet, is
                // ignored.
                var itemToFocus = clickedElement as CustomGrid;
                if (itemToFocus != null)
                {
                    itemToFocus.CustomAutomationId =
                        AppContainer.Resolve<ILanguageProvider>()["Transactions_FocusSelectedRecord"];
                    itemToFocus.SetAdaFocus(true);
                }
            }));
        }

        private void Model_ViewMoreCompleted(object sender, EventArgs e)
        {
            SetListItemAdaFocus();
        }

        private void ItemClicked(object sender, EventArgs args)
        {
            var tappedItem = sender as VisualElement;

            if (tappedItem != null)
            {
                clickedElement = tappedItem;
                // Selects the data item bound to the tapped element's parent, which is taken to be
                // the row's binding context.
                TransactionsListView.SelectedItem = clickedElement?.Parent?.BindingContext;
            }
        }

        private void TransactionListViewFooter_ChildAdded(object sender, ElementEventArgs e)
        {
            if (e?.Element?.ClassId == "SearchPageFooter")
            {
                // The back-to-top button is expected as the second child of the footer
                // StackLayout, and the handler is attached only when that child is a CustomButton.
                if (((e.Element as StackLayout)?.Children[1] as CustomButton) != null)
                {
                    ((e.Element as StackLayout)?.Children[1] as CustomButton).Clicked += BackToTopButton_Clicked;
                }
            }
        }

        private void BackToTopButton_Clicked(object sender, EventArgs e)
        {
            if (_model != null && _model.TransactionGroups != null)
            {
                // Scrolls to the first item of the first group and aligns it to the top of the
                // view.
                TransactionsListView.ScrollTo(_model.TransactionGroups[0][0], ScrollToPosition.Start, true);
                ResultsSummaryPanel.CustomAutomationId = "ResultsSummaryPanel";
                ResultsSummaryPanel?.SetAdaFocus(false);
            }
        }

        /// <summary>
        /// Each CustomGrid that the item template creates overwrites this, so it holds the most
        /// recently created row.
        /// </summary>
        private VisualElement _lastListItemElement;
        private void ListViewItemTemplate_ChildAdded(object sender, ElementEventArgs e)
        {
            if (e?.Element is CustomGrid)
            {
                _lastListItemElement = e?.Element as CustomGrid;
            }
        }

        private void ViewMoreButton_Clicked(object sender, EventArgs e)
        {
            // After View More, the last created row is refocused once the view model raises
            // ViewMoreCompleted.
            clickedElement = _lastListItemElement;
        }



    }
}
