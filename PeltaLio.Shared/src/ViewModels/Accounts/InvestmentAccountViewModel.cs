/*
 * Shows the details of one investment account. InitializeAsync reads the SSO feature flag before
 * loading, because LoadAccountDetail uses it to choose the as-of date format and whether to show
 * only the first four positions. The service result is kept in _investmentAccount so ShowPositions
 * can later swap the shortened list for the full one without another call. Each load fills display
 * strings and their spoken-label (Ada) variants. UpdatePositions writes per-position labels that
 * include the item's index and the list size.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    public class InvestmentAccountViewModel : BaseViewModel
    {
        /// <summary>
        /// Number of positions shown at first when the feature flag is on and the account has more
        /// than this; with 7 positions, 4 are shown until ShowPositions expands to all 7.
        /// </summary>
        private const int POSITION_PAGE_SIZE = 4;
        readonly IAccountsService _accountsService;
        readonly ILanguageProvider _languageProvider;
        readonly INavigationProvider _navigationProvider;
        readonly IConfigurationProvider _configurationProvider;

        Account _currentAccount;
        string _asOfDate;
        string _asOfDateAda;
        string _balance;
        string _cashAvailable;
        string _cashAvailableAda;
        string _moneyMarketFunds;
        string _marketValue;
        string _moneyMarketFundsAda;
        string _marketValueAda;
        bool _isFeatureInvestmentCeteraSsoEnabled;
        ObservableCollection<InvestmentPosition> _positions;
        bool _showAllPositionsLink;
        /// <summary>
        /// Holds the last service result; ShowPositions reads its Positions without a null check.
        /// </summary>
        private InvestmentAccount _investmentAccount;

        public InvestmentAccountViewModel(IAccountsService accountsService, 
            ILanguageProvider languageProvider, 
            INavigationProvider navigationProvider, 
            IDeviceInfoProvider deviceInfoProvider,
            IReportingService reportingService,
            ICryptoProvider cryptoProvider,
            IConfigurationProvider configurationProvider,
            IModuleAvailabilityProvider moduleAvailabilityProvider,
            ISession session) : base(session)
        {
            _accountsService = accountsService;
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _configurationProvider = configurationProvider;
            
            LinkCommand = this.CreateRelayCommandAsync<string>(Link, false);
            ShowAllPositionsCommand = CreateCommand(ShowPositions);
            CeteraDisclosureCommand = CreateCommandAsync(NavigateToDrawer);
            _investmentAccount = null;

        }

        public ICommand LinkCommand { get; private set; }
        public ICommand ShowAllPositionsCommand { get; private set; }
        public ICommand CeteraDisclosureCommand { get; private set; }

        public string AsOfDate { get => _asOfDate; set => SetProperty(ref _asOfDate, value); }
        public string AsOfDateAda { get => _asOfDateAda; set => SetProperty(ref _asOfDateAda, value); }
        public string Balance { get => _balance; set => SetProperty(ref _balance, value); }
        public string CashAvailable { get => _cashAvailable; set => SetProperty(ref _cashAvailable, value); }
        public string CashAvailableAda { get => _cashAvailableAda; set => SetProperty(ref _cashAvailableAda, value); }
        public string MoneyMarketFunds { get => _moneyMarketFunds; set => SetProperty(ref _moneyMarketFunds, value); }
        public string MarketValue { get => _marketValue; set => SetProperty(ref _marketValue, value); }
        public string MoneyMarketFundsAda { get => _moneyMarketFundsAda; set => SetProperty(ref _moneyMarketFundsAda, value); }
        public string MarketValueAda { get => _marketValueAda; set => SetProperty(ref _marketValueAda, value); }
        public ObservableCollection<InvestmentPosition> Positions { get => _positions; set => SetProperty(ref _positions, value); }
        public bool ShowAllPositionsLink { get => _showAllPositionsLink; set => SetProperty(ref _showAllPositionsLink, value); }
        public bool IsFeatureInvestmentCeteraSsoEnabled { get => _isFeatureInvestmentCeteraSsoEnabled; set => SetProperty(ref _isFeatureInvestmentCeteraSsoEnabled, value); }
        
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // Read before LoadAccountDetail, which branches on this flag for the date format and
            // position paging.
            IsFeatureInvestmentCeteraSsoEnabled = _configurationProvider.IsFeatureAvailable(Feature.InvestmentCeteraSsoSaml);
            _currentAccount = parameter as Account;
            await LoadAccountDetail(_currentAccount);
          
            // Dereferences _currentAccount without a null check, so the parameter must be an
            // Account.
            AnalyticsServiceProvider.AccountSubTypeForAnalytics = _currentAccount.NolbAccountType.ToString();
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|investment details", "accountDetail", "account details");
            return await Task.FromResult<Alert>(null);
        }

        void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|investment details", "accountDetail", "account details");
        }
        async Task LoadAccountDetail(Account account)
        {
            ServiceMethod serviceMethod = new ServiceMethod(async () =>
            {
                _investmentAccount = await _accountsService.GetInvestments(account);

                return _investmentAccount;
            });
            await InvokeMethod(serviceMethod, _languageProvider["AccountDetailError"], fromPageLoad: true);

            // When the service returns nothing, every displayed value keeps what it had before.
            if (_investmentAccount != null)
            {
                PageTitle = account?.DisplayAccountTitle;
                SetMaskedAccountTitleAda(account);

                MarketValue = _investmentAccount.MarketValue;
                MoneyMarketFunds = _investmentAccount.MoneyMarketFunds;
                CashAvailable = _investmentAccount.CashAvailable;
                Balance = _investmentAccount.Balance;
                // With the flag on, the date is parsed with the current culture and reformatted as
                // a short date, falling back to the raw string if parsing fails; with it off, the
                // raw string is prefixed with the localized AsOf label and a space.
                AsOfDate = IsFeatureInvestmentCeteraSsoEnabled ? (DateTime.TryParse(_investmentAccount.AsOfDate, out DateTime returnValue) ? returnValue.ToShortDateString() : _investmentAccount.AsOfDate) : _languageProvider["AsOf"] + " " + _investmentAccount.AsOfDate;


                // Uses AsOfDate and Balance as set above, so the Ada text carries the same
                // formatted date the page shows.
                AsOfDateAda = _languageProvider["InvestmentBalanceAsOf"] + " " + AsOfDate + ", " + Balance;
                MarketValueAda = _languageProvider["InvestmentMarketValue"] + ", " + MarketValue + " ";
                MoneyMarketFundsAda = _languageProvider["InvestmentMoneyMarketFunds"] + ", " + MoneyMarketFunds;
                CashAvailableAda = _languageProvider["InvestmentCashAvailable"] + ", " + CashAvailable;
                // With no positions, one placeholder marked IsInvalid and named with the
                // NoPositions text is added to the existing collection, created only if none
                // exists; UpdatePositions is not called, so it gets no Ada labels.
                if (_investmentAccount.Positions == null || _investmentAccount.Positions.Count == 0)
                {
                    if (Positions == null)
                        Positions = new ObservableCollection<InvestmentPosition>();
                    Positions.Add(new InvestmentPosition() { IsInvalid = true, Name = _languageProvider["NoPositions"] });
                }
                else
                {
                    // Paging applies only with the flag on and more than four positions; exactly
                    // four, or any count with the flag off, shows the full list with no link.
                    if (IsFeatureInvestmentCeteraSsoEnabled && _investmentAccount.Positions.Count > POSITION_PAGE_SIZE)
                    {
                        ShowAllPositionsLink = true;
                        Positions = new ObservableCollection<InvestmentPosition>(_investmentAccount.Positions.Take(POSITION_PAGE_SIZE));
                    }
                    else
                    {
                        Positions = new ObservableCollection<InvestmentPosition>(_investmentAccount.Positions.ToList());
                    }

                    // Runs after Positions is final because each label includes Positions.Count.
                    UpdatePositions();
                }
            }
        }
        /// <summary>
        /// The link parameter is ignored; the same fixed address is always opened.
        /// </summary>
        async Task Link(string link)
        {
            await _navigationProvider.OpenUri("https://www.finra.org");
        }

        /// <summary>
        /// Requires a loaded _investmentAccount; rebuilds Positions from the full list and reruns
        /// UpdatePositions so the labels count the whole list, turning 1 of 4 into 1 of 7 for a
        /// seven-position account.
        /// </summary>
        private void ShowPositions()
        {
            ShowAllPositionsLink = false;
            Positions = new ObservableCollection<InvestmentPosition>(_investmentAccount.Positions.ToList());
            UpdatePositions();
        }

        /// <summary>
        /// Sets labels on the position objects themselves, the same objects held in
        /// _investmentAccount.Positions, numbering them from 1.
        /// </summary>
        private void UpdatePositions()
        {
            int positionIndex = 1;
            foreach (var position in Positions)
            {
                position.QuantityAda = _languageProvider["InvestmentPositionQuantity"] + " " + position.Quantity;
                position.ValueAtCloseAda = _languageProvider["InvestmentPositionClosingValue"] + " " + position.ValueAtClose;
                // For the second of four positions this gives the InvestmentPositionName text and
                // name, the closing-value label, the quantity label, then the InvestmentPosition
                // text with 2 of 4, separated by periods.
                position.PositionAda = string.Format("{0} {1}. {2}. {3}. {4} {5} of {6}", _languageProvider["InvestmentPositionName"], position.Name, position.ValueAtCloseAda, position.QuantityAda, _languageProvider["InvestmentPosition"], positionIndex, Positions.Count);
                positionIndex++;
            }
        }

        /// <summary>
        /// Shows CeteraDisclosureDrawerViewModel as a dialog rather than pushing a page.
        /// </summary>
        private async Task NavigateToDrawer()
        {
           await _navigationProvider.DisplayDialog<CeteraDisclosureDrawerViewModel>();
        }
    }
}
