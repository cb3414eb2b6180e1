using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.TermIt;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using Xamarin.Forms.Extended;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PeltaLio.Shared.ViewModels.TermIt
{
    /// <summary>
    /// First step of the flow: lists eligible purchases in an infinite-scroll list, pages in more
    /// on request, keeps one selected transaction and starts plan selection with it.
    /// </summary>
    public class TermItTransactionListViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly ITermItService _termItService;
        /// <summary>
        /// One PlanCreation is created per page and filled in step by step: account at
        /// initialization, transaction id on selection.
        /// </summary>
        private readonly PlanCreation _createModel;
        #region Backing Fields
        private InfiniteScrollCollection<TermItTransactionViewModel> _transactionGroups;
        private bool _showMore;
        private TermItTransactionViewModel _currentTransaction;
        private bool _showError;
        private bool _showMoreTitle;
        private OfferInfo _termItGetTransactions;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="navigationProvider">Navigation Provider</param>
        /// <param name="termItService">TermIt service provider</param>
        public TermItTransactionListViewModel(INavigationProvider navigationProvider, ILanguageProvider languageProvider, ITermItService termItService, ISession session) : base(session)
        {
            _termItService = termItService;
            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;

            PageTitle = _languageProvider["TermIt_TransactionListPage_PageTitle"];          
            _createModel = new PlanCreation();

            // The property is always null inside the constructor, so the collection is always
            // created here.
            if(TransactionGroups == null)
            {
                TransactionGroups = new InfiniteScrollCollection<TermItTransactionViewModel>();
            }

            // Subscribed before any items are added so every row, including the first page, gets a
            // property-changed handler.
            TransactionGroups.CollectionChanged += TransactionGroups_CollectionChanged;
            // Uses the account from the initialization parameter; invoking it before
            // InitializeAsync has set that parameter would dereference null.
            ExternalBrowseCommand = CreateCommandAsync( async () => await _navigationProvider.PushToAsync<TermItLearnMoreNowViewModel, Account>(_termItGetTransactions.SelectedAccount, OnBackToPageLoad));
            LoadNextTransactionsCommand = CreateCommand(GetNextTransactions, false);
            SelectListItemCommand = CreateRelayCommand<object>(SelectedTransaction);
            GetStartedCommand = CreateCommand(GetStarted, true);
        }

        /// <summary>
        /// Indicates whether or not there are more offers to show as a result of calling LoadNextTransactionsCommand
        /// </summary>
        public bool ShowMore
        {
            get { return _showMore; }
            set { SetProperty(ref _showMore, value); }
        }

        /// <summary>
        /// Indicates whether or not to show the error for continuing without a selected transaction
        /// </summary>
        public bool ShowError
        {
            get { return _showError; }
            set { SetProperty(ref _showError, value); }
        }

        /// <summary>
        /// Indicates when to show the 'More Transactions' title in the transactions list
        /// </summary>
        public bool ShowMoreTitle
        {
            get { return _showMoreTitle; }
            set { SetProperty(ref _showMoreTitle, value); }
        }

        /// <summary>
        /// Collection of TermIt offers that will allow the user to see more as the user scrolls the list
        /// </summary>
        /// <see cref="https://github.com/dotnet-ad/Xamarin.Forms.Extended"/>
        public InfiniteScrollCollection<TermItTransactionViewModel> TransactionGroups
        {
            get { return _transactionGroups; }
            set { SetProperty(ref _transactionGroups, value); }
        }

        /// <summary>
        /// Command for displaying the "View More Details" link
        /// </summary>
        public ICommand ExternalBrowseCommand { get; private set; }

        /// <summary>
        /// Command to create TermIt plan
        /// </summary>
        public ICommand GetStartedCommand { get; private set; }

        /// <summary>
        /// Command to allow the user to get more TermIt offers.
        /// </summary>
        public ICommand LoadNextTransactionsCommand { get; private set; }

        /// <summary>
        /// Wrapper class for transactions and pagination token.
        /// </summary>
        private TransactionsResult Offers { get; set; }


        /// <summary>
        /// External intialization method
        /// </summary>
        /// <param name="parameter">The parameters being passed into the page to initialize with</param>
        /// <returns>async task for intialization</returns>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            _termItGetTransactions = parameter as OfferInfo;

            if (_termItGetTransactions != null)
            {
                // The account is copied into the plan model so later pages and the back command
                // know which account to return to.
                _createModel.SelectedAccount = _termItGetTransactions.SelectedAccount;

                // Initialize the offers list
                Offers = _termItGetTransactions.Transactions;

                // The first page of transactions arrives with the parameter; HasMore decides
                // whether the load-more control is offered.
                if (Offers != null)
                {
                    ShowMore = Offers.HasMore;
                    RefreshTransaction();
                }

                if (_createModel.SelectedAccount != null)
                {
                    // Flags the shared account object as eligible, since reaching this page means
                    // offers exist for it.
                    _createModel.SelectedAccount.IsTermItEligible = true;
                }
            }
            // The offers-exist flag is set even when the parameter carried no transactions.
            AnalyticsServiceProvider.TermitOffersExistForAnalytics = "y";
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|term it offers", "termit", "term it", null);
            return await Task.FromResult(default(Alert));
        }

        /// <summary>
        /// Method to track the Analytics on backbutton some page
        /// </summary>

        private void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|term it offers", "termit", "term it", null);
        }

        /// <summary>
        /// Event in response to transaction changes.
        /// </summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The parameters of the event</param>
        private void TransactionGroups_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Subscriptions follow collection membership so removed rows no longer raise list-wide
            // notifications.
            if (e.NewItems != null)
            {
                foreach (TermItTransactionViewModel item in e.NewItems)
                {
                    item.PropertyChanged += Transaction_PropertyChanged;
                }
            }

            if (e.OldItems != null)
            {
                foreach (TermItTransactionViewModel item in e.OldItems)
                {
                    item.PropertyChanged -= Transaction_PropertyChanged;
                }
            }

            // Raising a change for the whole collection makes bindings re-read it whenever rows or
            // row properties change.
            OnPropertyChanged(nameof(TransactionGroups));
        }

        /// <summary>
        /// Event in response to a transaction view model property changing.
        /// </summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The parameters of the event</param>
        private void Transaction_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(TransactionGroups));
        }

        /// <summary>
        /// Gets the Term Transactions
        /// </summary>
        /// <returns>Task</returns>
        private async Task<Alert> GetTransactions(Account account)
        {
            TransactionsResult result = new TransactionsResult();
            // Passing the current page token asks the service for the page after it; the lambda
            // assigns the outer result.
            ServiceMethod call = async () => { return result = await _termItService.GetTransactions(account.AccountAliasId, Offers?.Token); };

            try
            {
                await InvokeMethod(call, _languageProvider["TermIt_ExceptionPath_Error"]);

            }
            catch (Exception)
            {
                // A thrown exception returns a suppressed alert, which GetNextTransactions treats
                // as failure because it is not null.
                return new Alert { SuppressError = true };
            }
          
            // An unsuccessful response returns null and keeps the old Offers, so the caller would
            // append the previous page again.
            if (result.IsSuccessful)
            {
                Offers = result;
            }
         
            return null;
        }

        /// <summary>
        /// Refresh transaction to match the view model
        /// and accessibility descriptions
        /// </summary>
        /// <param name="showMoreTransactionTitle">Indicates value to show more transactions title</param>
        private void RefreshTransaction(bool showMoreTransactionTitle = false)
        {
            //Reset Show More Transactions Title value
            int i = TransactionGroups.IndexOf(TransactionGroups.Where(t => t.ShowMoreTitle == true).FirstOrDefault());
            if (i != -1)
            {
                // Only one row at a time carries the 'more transactions' header, so the previous
                // marker is cleared first.
                TransactionGroups[i].ShowMoreTitle = false;
            }

            int currentPosition = TransactionGroups.Count;
            // Positions continue from rows already shown: with 10 rows and 5 new ones, new rows
            // are numbered 11 to 15 of 15.
            int listCount = TransactionGroups.Count + Offers.Transactions.Count;

            foreach (Models.TermIt.Transaction item in Offers.Transactions)
            {
                TermItTransactionViewModel vm = new TermItTransactionViewModel
                {
                    Amount = item.TransactionAmount,
                    Date = item.TransactionDate.ToString("MM/dd/yyyy"),
                    Description = item.Description,
                    AccountNo = item.AccountNumber,
                    CardNo = item.CardNumber,
                    TransactionId = item.TransactionId,
                    IsSelected = false,
                    ShowMoreTitle = showMoreTransactionTitle
                };
                vm.TransactionADA = GetTransactionADAMessage(vm, ++currentPosition, listCount, false);

                if (showMoreTransactionTitle)
                {
                    // Only the first row of a newly loaded page gets the header.
                    showMoreTransactionTitle = false;
                }

                TransactionGroups.Add(vm); //Add vm to TransactionGroups 
            }
        }

        /// <summary>
        /// Gets TermIt offer articles
        /// </summary>
        /// <param name="vm">Transaction details</param>
        /// <param name="currentPosition">Position number of transactions according to the list</param>
        /// <param name="lastPosition">Last position number of transactions according to the list</param>
        /// <returns>Returns the string for accessibility description</returns>
        private string GetTransactionADAMessage(TermItTransactionViewModel vm, int currentPosition, int lastPosition, bool selected = false)
        {
            // These literal words must match the states of the TermItTransaction template wording.
            string checkedOrUnchecked = selected
                ? "Checked"
                : "Unchecked";

            return string.Format(_languageProvider["TermItTransaction"],
                vm.Description,
                vm.Date,
                CurrencyHelper.FormatCurrencyinString("$" + vm.Amount.ToString()),
                vm.CardNo,
                checkedOrUnchecked,
                currentPosition,
                lastPosition);
        }

        /// <summary>
        /// Selected item data
        /// </summary>
        /// <param name="item">The selected item view model</param>
        private void SelectedTransaction(object item)
        {
            ShowError = false;
            TermItTransactionViewModel vm = item as TermItTransactionViewModel;

            if (vm != null)
            {
                _createModel.TransactionId = vm.TransactionId;

                if (TransactionGroups != null)
                {
                    //Unselect the previous transaction
                    int p = TransactionGroups.IndexOf(TransactionGroups.Where(t => t.IsSelected == true).FirstOrDefault());
                    if (p != -1)
                    {
                        TransactionGroups[p].IsSelected = false;
                        TransactionGroups[p].TransactionADA = GetTransactionADAMessage(TransactionGroups[p], p+1, TransactionGroups.Count, false);
                    }

                    int i = TransactionGroups.IndexOf(vm); //Select the current transaction
                    if (i != -1)
                    {
                        _currentTransaction = TransactionGroups[i];
                        TransactionGroups[i].IsSelected = true;
                        // Passing true writes the checked wording for the newly selected row.
                        TransactionGroups[i].TransactionADA = GetTransactionADAMessage(_currentTransaction, i+1, TransactionGroups.Count, true);//true to notify the transactions is selected
                    }
                }
            }            
        }

        /// <summary>
        /// Method to navigate to select plans page
        /// </summary>
        private void GetStarted()
        {
            // Requires a tapped transaction; the error flag is set once and cleared on the next
            // selection or page load.
            if (_currentTransaction != null)
            {
                _navigationProvider.PushToAsync<TermItSelectPlansViewModel, PlanCreation>(_createModel, OnBackToPageLoad);
            }
            else
            {
                if(!ShowError)
                {
                    ShowError = true;
                }
            }
        }

        /// <summary>
        /// Updates the transaction Accessibility Description by calling.
        /// GetTransactionADAMessage method to refresh the value
        /// </summary>
        private void UpdateTransactionADAState()
        {
            int selectedPosition = 0;
            if (TransactionGroups != null)
            {
                int lastPosition = TransactionGroups.Count;

                // Renumbers every row against the new total after a page is appended, so older
                // rows no longer report the old count.
                foreach (TermItTransactionViewModel vm in TransactionGroups)
                {
                    int i = TransactionGroups.IndexOf(vm);
                    // When no row is selected this is -1, which never equals a valid row index, so
                    // every row is unchecked.
                    int j = TransactionGroups.IndexOf(_currentTransaction);
                    
                    if(i!=-1)
                    {
                        vm.TransactionADA = GetTransactionADAMessage(vm, ++selectedPosition, lastPosition, i == j);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the next TermIt offers
        /// </summary>
        private async void GetNextTransactions()
        {
            // Does nothing when the last response reported no further pages; Offers must already
            // be set from initialization.
            if (Offers.HasMore)
            {
                // Toogle value of Show More Transactions title
                ShowMoreTitle = !ShowMoreTitle;

                // A null alert means the call completed without throwing; the new page is appended
                // only then.
                Alert result = await GetTransactions(_termItGetTransactions.SelectedAccount);

                if (result == null)
                {
                    // Appending comes before the ADA refresh so the renumbering sees the full
                    // list.
                    RefreshTransaction(true);             
                    UpdateTransactionADAState();
                    ShowMore = Offers.HasMore;

                    if (ShowError)
                    {
                        ShowError = false;
                    }
                }
            }
        }
    }
}
