/*
 * Backs the TermIt landing page. InitializeAsync stores the Account it is given, and each of the
 * three commands then pushes a follow-on page with that account. The view-more command first asks
 * the TermIt service about card eligibility and then about transactions, and shows either the
 * transaction list or the no-offers page. Each push hands over OnBackToPageLoad. InitializeAsync
 * must run before any command, or the pushes and service calls get a null account.
 */
using PeltaLio.Shared.Models.TermIt;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.ViewModels.Accounts;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.ViewModels.TermIt
{
    /// <summary>
    /// TermIt landing view model.
    /// </summary>
    /// <seealso cref="BaseViewModel" />
    public class TermItLandingViewModel : BaseViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly ITermItService _termItService;
        /// <summary>
        /// Set only by InitializeAsync. It stays null until then, or when the navigation parameter
        /// is not an Account.
        /// </summary>
        private Account _currentAccount;
        private OfferInfo _getTermItGetTransactions;

        /// <summary>
        /// Initializes a new instance of the <see cref="TermItLandingViewModel"/> class.
        /// </summary>
        /// <param name="languageProvider">The language provider.</param>
        /// <param name="navigationProvider">The navigation provider.</param>
        /// <param name="termItService">The term it service.</param>
        /// <param name="session">The session.</param>
        public TermItLandingViewModel(ILanguageProvider languageProvider, INavigationProvider navigationProvider, ITermItService termItService, ISession session) : base(session)
        {
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _termItService = termItService;
            TermItLearnMoreCommand = CreateCommandAsync(async () =>
            {
                await _navigationProvider.PushToAsync<TermItLearnMoreNowViewModel, Account>(_currentAccount, OnBackToPageLoad);
            }, true);

            TermItViewMoreCommand = CreateCommandAsync(TermItViewMore, true);

            TermItViewPlanCommand = CreateCommandAsync(async () =>
            {
                await _navigationProvider.PushToAsync<TermItViewPlansViewModel, Account>(_currentAccount, OnBackToPageLoad);
            }, true);
        }

        /// <summary>
        /// TermIt Learn More command.
        /// </summary>
        public ICommand TermItLearnMoreCommand { get; private set; }

        /// <summary>
        /// TermIt ViewMore command.
        /// </summary>
        public ICommand TermItViewMoreCommand { get; private set; }

        /// <summary>
        /// TermIt ViewPlan command.
        /// </summary>
        public ICommand TermItViewPlanCommand { get; private set; }
        
        private async Task TermItViewMore()
        {
            // Starts as a fresh instance so the test below has an object even if the assignment
            // inside the lambda never runs. A null reply from the service is caught by the null
            // test.
            var eligibilityResult = new CardEligilityResult();
            await InvokeMethod(async () => eligibilityResult = await _termItService.GetCardEligibility(_currentAccount?.AccountAliasId), _languageProvider["TermIt_ExceptionPath_Error"], false, true);
            // All four conditions must hold to continue. A RemainingPlansAllowed of 0 ends on the
            // no-offers page even when the reply is successful and the card is eligible; any other
            // value goes on.
            if (eligibilityResult != null && eligibilityResult.IsSuccessful && eligibilityResult.IsCardTermItEligible && eligibilityResult.RemainingPlansAllowed != 0)
            {
                TransactionsResult transactionsResult = new TransactionsResult();
                // Transactions are looked up by the account's alias id, which is null when no
                // account was stored. The second argument is passed as null.
                await InvokeMethod(async () => transactionsResult = await _termItService.GetTransactions(_currentAccount?.AccountAliasId, null), _languageProvider["TermIt_ExceptionPath_Error"], false, true);
                // A null result, a null Transactions list and an empty list all make this
                // comparison false, so each leads to the no-offers page.
                if (transactionsResult?.Transactions?.Count > 0)
                {
                    // The list page takes a single navigation parameter, so the transactions and
                    // the account are bundled in one OfferInfo.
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

        /// <summary>
        /// Initializes the async.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public async override Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // as yields null for any parameter that is not an Account, and the commands then work
            // with a null account.
            _currentAccount = parameter as Account;
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|term it details", "termit", "term it");
            return await Task.FromResult((Alert)null);
        }

        /// <summary>
        /// Goback to parent page
        /// </summary>
        /// <returns></returns>
        private void OnBackToPageLoad()
        {
            // Uses the same page and section values as InitializeAsync, so this callback records
            // the same analytics state as the first load.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|term it details", "termit", "term it");
        }
    }
}
