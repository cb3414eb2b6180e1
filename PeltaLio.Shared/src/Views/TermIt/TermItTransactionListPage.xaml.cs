/*
 * Captures the error label from the transaction list header when it is added. When the view model
 * raises ShowError, it scrolls the list and moves focus to that label.
 */
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.ViewModels.TermIt;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.TermIt
{
    public partial class TermItTransactionListPage : BasePage
    {
        private CustomLabel? _errorLabel;
        
        public TermItTransactionListPage()
        {
            InitializeComponent();
            SetContentListView(TermItTransactionList, false, false);
        }

        public void TransactionListHeader_ChildAdded(Object sender, ElementEventArgs e)
        {
            if (e?.Element.ClassId == "TransactionErrorLabelCont")
            {
                var transactionErrorFrame = e?.Element as StackLayout;
                // The label is taken as the second child of the TransactionErrorLabelCont layout,
                // so that layout needs at least two children and a CustomLabel at index 1.
                _errorLabel = transactionErrorFrame?.Children[1] as CustomLabel;
            }
        }

        protected override void HandlePropertyChanged(string propertyName, object sender)
        {
            if (propertyName?.Equals("ShowError") == true)
            {
                if (sender is TermItTransactionListViewModel viewModel)
                {
                    if (viewModel.ShowError == true)
                    {
                        // Scrolling to the end of the first transaction group needs at least one
                        // group; _errorLabel stays null until the header child event has fired.
                        this.TermItTransactionList.ScrollTo(viewModel.TransactionGroups[0], ScrollToPosition.End, true);
                        _errorLabel.SetAdaFocus();
                    }
                }
            }
        }
    }
}
