/*
 * Backs the TermIt learn-more page. InitializeAsync stores the Account passed in, marks it
 * TermIt-eligible and records analytics, and the commands then use that account. The view-offers
 * command checks eligibility and transactions through the TermIt service, then pushes either the
 * transaction list or the no-offers page, on the same route as the landing page's view-more
 * command. The back command navigates to the transactions page with the TermIt tab selected. The
 * browse command opens whatever address string it receives.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Accounts;
using System.Threading.Tasks;
using System.Windows.Input;
using System;
using PeltaLio.Shared.Models.TermIt;



namespace PeltaLio.Shared.ViewModels.TermIt
{
    /// <summary>
    /// TermIt LearnMore view model
    /// </summary>
    /// <seealso cref="Shared.ViewModels.BaseViewModel" />
    public class TermItLearnMoreNowViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly ITermItService _termItService;
        /// <summary>
        /// Rebuilt by DisplayViewOffer each time transactions are found, and then passed to the
        /// transaction list page.
        /// </summary>
        private OfferInfo _getTermItGetTransactions;
        private Account _currentAccount;

        /// <summary>
        /// Initializes a new instance of the <see cref="TermItLearnMoreNowViewModel" /> class.
        /// </summary>
        /// <param name="navigationProvider">The navigation provider.</param>
        /// <param name="termItService">The term it service.</param>
        /// <param name="session">The session.</param>
        /// <param name="languageProvider">The language provider.</param>
        public TermItLearnMoreNowViewModel(INavigationProvider navigationProvider, ITermItService termItService, ISession session, ILanguageProvider languageProvider) : base(session)
        {
            _languageProvider = languageProvider;
            _termItService = termItService;
            _navigationProvider = navigationProvider;
            // The title is read once here, so it keeps the text the language provider returned at
            // construction.
            PageTitle = _languageProvider["TermItLearnMoreNowPageTitle"];
            BackToAccountCommand = CreateCommand(() =>
            {
                // The navigation task is not awaited, so the command returns before navigation
                // finishes. The account is null if InitializeAsync did not receive an Account.
                _navigationProvider.NavigateToAsync<TransactionsViewModel, TransactionsData>(new TransactionsData() { CurrentAccount = _currentAccount, CurrentTab = TransactionTabs.TermIt });
            }, true);

            // The command parameter is the address string and is handed to OpenUri unchanged.
            ExternalBrowseCommand = CreateRelayCommand<string>((address) => _navigationProvider.OpenUri(address), false);
            TermItViewOffersCommand = CreateCommandAsync(DisplayViewOffer, true);
        }

        /// <summary>
        /// Back to account command
        /// </summary>
        public ICommand BackToAccountCommand { get; private set; }

        /// <summary>
        /// External browse command
        /// </summary>
        public ICommand ExternalBrowseCommand { get; private set; }

        /// <summary>
        /// TermIt view offers command
        /// </summary>
        public ICommand TermItViewOffersCommand { get; private set; }

        /// <summary>
        /// Initializes the async.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public async override Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // The as operator needs a reference type, so Account is one. Setting the flag
            // therefore changes the very object the previous page passed in, and later pages
            // receive it this way.
            _currentAccount = parameter as Account;
            if (_currentAccount != null)
            {
                _currentAccount.IsTermItEligible = true;
            }

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|learn more about term it", "termit", "term it");
            return await Task.FromResult((Alert)null);
        }

        /// <summary>
        /// Goback to parent page
        /// </summary>
        /// <returns></returns>
        private void OnBackToPageLoad()
        {
            // Repeats the InitializeAsync tracking values, so each call records the same analytics
            // state as the initial load.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|learn more about term it", "termit", "term it");
        }

        private async Task DisplayViewOffer()
        {
            // Starts as a fresh instance so the test below has an object even if the lambda's
            // assignment never runs. A null reply is caught by the null test.
            var eligibilityResult = new CardEligilityResult();
            await InvokeMethod(async () => eligibilityResult = await _termItService.GetCardEligibility(_currentAccount?.AccountAliasId), _languageProvider["TermIt_ExceptionPath_Error"], false, true);
            // A RemainingPlansAllowed of 0 sends the user to the no-offers page even when the
            // reply is successful and the card is eligible. Any other value moves on to the
            // transaction lookup.
            if (eligibilityResult != null && eligibilityResult.IsSuccessful && eligibilityResult.IsCardTermItEligible && eligibilityResult.RemainingPlansAllowed != 0)
            {
                TransactionsResult transactionsResult = new TransactionsResult();
                await InvokeMethod(async () => transactionsResult = await _termItService.GetTransactions(_currentAccount?.AccountAliasId, null), _languageProvider["TermIt_ExceptionPath_Error"], false, true);
                // A null result, a null list and an empty list all make this comparison false, and
                // each leads to the no-offers page.
                if (transactionsResult?.Transactions?.Count > 0)
                {
                    // The list page takes one parameter, so the transactions and the account are
                    // bundled into an OfferInfo.
                    _getTermItGetTransactions = new OfferInfo() { Transactions = transactionsResult, SelectedAccount = _currentAccount };
                    await _navigationProvider.PushToAsync<TermItTransactionListViewModel, OfferInfo>(_getTermItGetTransactions, OnBackToPageLoad);
                }
                else
                {
                    await _navigationProvider.PushToAsync<TermItNoOffersViewModel, Account>(_currentAccount, OnBackToPageLoad);
                }
            }
            else
            {
                await _navigationProvider.PushToAsync<TermItNoOffersViewModel, Account>(_currentAccount, OnBackToPageLoad);
            }
        }
    }
}
