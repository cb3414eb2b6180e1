using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.Accounts;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PeltaLio.Shared.ViewModels.TermIt
{
    /// <summary>
    /// TermIt Nooffers view model
    /// </summary>
    public class TermItNoOffersViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private Account _currentAccount;

        /// <summary>
        /// Initializes a new instance of the <see cref="TermItNoOffersViewModel" /> class.
        /// </summary>
        /// <param name="navigationProvider">The navigation provider.</param>
        /// <param name="languageProvider">The language provider.</param>
        /// <param name="session">The session.</param>
        public TermItNoOffersViewModel(INavigationProvider navigationProvider, ILanguageProvider languageProvider, ISession session) : base(session)
        {
            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;
            PageTitle = _languageProvider["TermIt_NoOffers_PageTitle"];
            ExternalBrowseCommand = CreateCommandAsync(async () =>
            {
                // Learn More is pushed rather than navigated to, so returning re-logs this page
                // through OnBackToPageLoad.
                await _navigationProvider.PushToAsync<TermItLearnMoreNowViewModel, Account>(_currentAccount, OnBackToPageLoad);
            }, true);

            BackToPrevPageCommand = CreateCommand(() => _navigationProvider.NavigateToAsync<TransactionsViewModel, TransactionsData>(new TransactionsData() { CurrentAccount = _currentAccount, CurrentTab = TransactionTabs.TermIt }), true);
        }

        /// <summary>
        /// External browse command
        /// </summary>
        public ICommand ExternalBrowseCommand { get; private set; }

        /// <summary>
        /// Back to prev page
        /// </summary>
        public ICommand BackToPrevPageCommand { get; private set;  }

        /// <summary>
        /// Initializes the async.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public async override Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            _currentAccount = parameter as Account;
            if (_currentAccount != null)
            {
                // The flag is set on the caller's Account even here, where no offers exist.
                _currentAccount.IsTermItEligible = true;
            }

            // This analytics value must be set before the page-load track so the state is sent
            // with offers marked as absent.
            AnalyticsServiceProvider.TermitOffersExistForAnalytics = "n";
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|term it offers", "termit", "term it");
            return await Task.FromResult((Alert)null);
        }

        /// <summary>
        /// Terms it no offers back arrow
        /// </summary>
        /// <returns></returns>
        private void OnBackToPageLoad() 
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|term it offers", "termit", "term it");
        }
    }
}
