/*
 * Code-behind for the transaction search dialog, which switches between date, check number and
 * amount search panels and reflects search outcomes on screen. The three tab buttons share one
 * click handler. It first resets every panel, input and accessibility name to the inactive state
 * and clears the view model's search state, then activates only the tapped panel and sets the view
 * model's search type. The view model is taken from the binding context when the dialog appears,
 * so the handlers depend on OnAppearing having run first. A completed search moves accessibility
 * focus to the results list.
 */
using System;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.Accounts;

namespace PeltaLio.Shared.Views.Accounts
{
    public partial class TransactionsSearchDialog : BaseDialog
    {
        readonly ILanguageProvider _languageProvider;
        TransactionsSearchDialogViewModel _model;
        public TransactionsSearchDialog()
        {
            // The language provider comes from the app container because this constructor takes no
            // arguments.
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
            InitializeComponent();
            Content = Inject(Content);
        }

        internal override void OnAppearing()
        {
            base.OnAppearing();
            // The binding context must already be a TransactionsSearchDialogViewModel at this
            // point; every handler below works through _model.
            _model = BindingContext as TransactionsSearchDialogViewModel;
            _model.SearchCompleted += Model_SearchCompleted;
        }

        public void Handle_Clicked(object sender, EventArgs e)
        {
            // Styles are looked up by key in the application resources; each as-cast gives null if
            // its key holds something other than a Style.
            var header6Inactive = Application.Current.Resources["Header6Inactive"] as Style;
            var header6Active = Application.Current.Resources["Header6Active"] as Style;
            var lineInactive = Application.Current.Resources["LineInactive"] as Style;
            var lineActive = Application.Current.Resources["LineActive"] as Style;

            //Reset DateButton & view
            DateButton.Style = header6Inactive;
            DateLine.Style = lineInactive;
            DateSearch.IsVisible = false;
            // Both date entries return to today's date, so reopening the date panel starts from a
            // one-day range.
            FromDate.EnteredValue = DateTime.Today;
            ToDate.EnteredValue = DateTime.Today;
            AutomationProperties.SetName(DateButton, _languageProvider["TransactionsSearch_DateButton"]);
            DateButton.CustomAutomationName = _languageProvider["TransactionsSearch_DateButton"];

            //Reset CheckNumberButton & view
            CheckNumberButton.Style = header6Inactive;
            CheckNumberLine.Style = lineInactive;
            CheckNumberSearch.IsVisible = false;
            // Check number and amount inputs are cleared to empty strings, so an earlier entry
            // does not carry over into a different search type.
            StartCheckEntry.EnteredValue = string.Empty;
            EndCheckEntry.EnteredValue = string.Empty;
            AutomationProperties.SetName(CheckNumberButton, _languageProvider["TransactionsSearch_CheckNumberButton"]);
            CheckNumberButton.CustomAutomationName = _languageProvider["TransactionsSearch_CheckNumberButton"];

            //Reset AmountButton & view
            AmountButton.Style = header6Inactive;
            AmountLine.Style = lineInactive;
            AmountSearch.IsVisible = false;
            LowAmount.EnteredValue = string.Empty;
            HighAmount.EnteredValue = string.Empty;
            AutomationProperties.SetName(AmountButton, _languageProvider["TransactionsSearch_AmountButton"]);
            AmountButton.CustomAutomationName = _languageProvider["TransactionsSearch_AmountButton"];

            //Reset SearchButton
            SearchButton.Style = Application.Current.Resources["PrimaryButton"] as Style;
            SearchButton.Text = "Search";

            // Runs after the on-screen reset and before SearchType is set below, so the chosen
            // search type starts from cleared view model state.
            _model.ResetSearchStateCommand.Execute(null);
			// Activate selected search type
			if (sender.Equals(CheckNumberButton))
            {
                CheckNumberButton.Style = header6Active;
                CheckNumberLine.Style = lineActive;
                CheckNumberSearch.IsVisible = true;
                AutomationProperties.SetName(CheckNumberButton, _languageProvider["TransactionsSearch_CheckNumberButtonSelected"]);
                CheckNumberButton.CustomAutomationName = _languageProvider["TransactionsSearch_CheckNumberButtonSelected"];
                // A sender matching none of the three buttons leaves every panel hidden and sets
                // no search type here.
                _model.SearchType = TransactionSearchType.CheckNumber;
            }
            else if (sender.Equals(DateButton))
            {
                DateButton.Style = header6Active;
                DateLine.Style = lineActive;
                DateSearch.IsVisible = true;
                AutomationProperties.SetName(DateButton, _languageProvider["TransactionsSearch_DateButtonSelected"]);
                DateButton.CustomAutomationName = _languageProvider["TransactionsSearch_DateButtonSelected"];
                _model.SearchType = TransactionSearchType.Date;
            }
            else if (sender.Equals(AmountButton))
            {
                AmountButton.Style = header6Active;
                AmountLine.Style = lineActive;
                AmountSearch.IsVisible = true;
                AutomationProperties.SetName(AmountButton, _languageProvider["TransactionsSearch_AmountButtonSelected"]);
                AmountButton.CustomAutomationName = _languageProvider["TransactionsSearch_AmountButtonSelected"];
                _model.SearchType = TransactionSearchType.Amount;
            }
        }

        public void SearchClicked(object sender, EventArgs e)
        {
            // Validity is decided by the view model, not by the inputs read here.
            if(_model.IsValidSearchCriteria)
            {
                // After a valid search the button switches to the secondary style with Search
                // Again text, and the results list replaces the empty label.
                SearchButton.Style = Application.Current.Resources["SecondaryButton"] as Style;
                SearchButton.Text = _languageProvider["TransactionsSearch_SearchAgain"];
                EmptyResultsLabel.IsVisible = false;
                TransactionsListView.IsVisible = true; 
            }
            else
            {
                // For invalid criteria the list is hidden and accessibility focus moves to the
                // error label so screen readers announce the problem.
                EmptyResultsLabel.IsVisible = true;
                TransactionsListView.IsVisible = false;
                TransactionSearchErrorLabel.SetAdaFocus(true);
            }           
        }

        void Model_SearchCompleted(object sender, EventArgs eventArgs)
        {
            // Raised by the view model when a search finishes; focusing the list points screen
            // readers at the results.
            TransactionsListView.SetAdaFocus(true);
        }
    }
}
