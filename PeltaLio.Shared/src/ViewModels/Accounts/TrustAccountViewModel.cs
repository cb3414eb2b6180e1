/*
 * View model for a trust account's detail page. InitializeAsync takes an Account as its parameter
 * and loads the trust details through the accounts service. It then fills the bindable display
 * strings and records page-load analytics. The phone and email commands open tel: and mailto:
 * links built from the loaded advisor values. Each property setter goes through SetProperty so
 * that bound views are notified.
 */
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    public class TrustAccountViewModel : BaseViewModel
    {
        private readonly IAccountsService _accountsService;
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        private Account _currentAccount;
        private string _asOfDate;
        private string _balance;
        private string _advisorName;
        private string _advisorEmail;
        private string _adivsorPhone;
        /// <summary>
        /// The Ada fields hold the contact text followed by the AdaButton phrase, kept apart from
        /// the plain values the commands use.
        /// </summary>
        private string _advisorEmailAda;
        private string _adivsorPhoneAda;


        public TrustAccountViewModel(
            IAccountsService accountsService,
            ILanguageProvider languageProvider,
            INavigationProvider navigationProvider,
            ISession session) : base(session)
        {
            _accountsService = accountsService;
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            // Both commands build their links from AdvisorPhone and AdvisorEmail as they are when
            // the command runs.
            PhoneCommand = this.CreateRelayCommandAsync<string>(Call);
            EmailCommand = this.CreateRelayCommandAsync<string>(Email);
        }

        #region Public Properties
        public ICommand PhoneCommand { get; private set; }
        public ICommand EmailCommand { get; private set; }
        public string AsOfDate { get => _asOfDate; set => SetProperty(ref _asOfDate, value); }
        public string Balance { get => _balance; set => SetProperty(ref _balance, value); }
        public string AdvisorName { get => _advisorName; set => SetProperty(ref _advisorName, value); }
        public string AdvisorEmail { get => _advisorEmail; set => SetProperty(ref _advisorEmail, value); }
        public string AdvisorPhone { get => _adivsorPhone; set => SetProperty(ref _adivsorPhone, value); }
        public string AdvisorEmailAda { get => _advisorEmailAda; set => SetProperty(ref _advisorEmailAda, value); }
        public string AdvisorPhoneAda { get => _adivsorPhoneAda; set => SetProperty(ref _adivsorPhoneAda, value); }
        #endregion

        /// <summary>
        /// Steps run in order: base initialization, then loading the details, then analytics, which
        /// use the account's NolbAccountType as the subtype.
        /// </summary>
        public override async Task<Models.Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            _currentAccount = parameter as Account;
            await LoadAccountDetail(_currentAccount);
            AnalyticsServiceProvider.AccountSubTypeForAnalytics = _currentAccount.NolbAccountType.ToString();
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|trust details", "accountDetail", "account details");
            // No alert is produced; the result is always null.
            return await Task.FromResult<Models.Alert>(null);
        }

        /// <summary>
        /// Sends the same page-load analytics state that InitializeAsync records.
        /// </summary>
        private void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|trust details", "accountDetail", "account details");
        }

        #region Private Methods
        private async Task LoadAccountDetail(Account account)
        {
            TrustAccount trustAccount = null;

            // InvokeMethod runs the service call with the AccountDetailError text. The lambda
            // stores the result in trustAccount so the lines below can read it.
            await InvokeMethod(async () =>
            {
                trustAccount = await _accountsService.GetTrust(account);
                return trustAccount;
            }, _languageProvider["AccountDetailError"], false);

            // The title comes from the passed account, not from the trust details, and is null
            // when the account is null.
            PageTitle = account?.DisplayAccountTitle;

            SetMaskedAccountTitleAda(account);

            // The AsOf text and the date are joined by one space, so text T and date D give "T D".
            AsOfDate = _languageProvider["AsOf"] + " " + trustAccount.AsOfDate;
            Balance = trustAccount.MarketValue;
            AdvisorName = trustAccount.AdvisorName;
            AdvisorEmail = trustAccount.AdvisorEmail;
            // The AdaButton phrase is appended after a space, so an email E becomes "E" plus a
            // space plus that phrase.
            AdvisorEmailAda = trustAccount.AdvisorEmail + " " + _languageProvider["AdaButton"];
            AdvisorPhone = trustAccount.AdvisorPhone;
            AdvisorPhoneAda = trustAccount.AdvisorPhone + " " + _languageProvider["AdaButton"];
        }


        /// <summary>
        /// Opens a tel: link for AdvisorPhone through the navigation provider.
        /// </summary>
        private async Task Call(string phoneNumber)
        {
            await _navigationProvider.OpenUri($"tel:{AdvisorPhone}");
        }

        /// <summary>
        /// Opens a mailto: link for AdvisorEmail through the navigation provider.
        /// </summary>
        private async Task Email(string emailAddress)
        {
            await _navigationProvider.OpenUri($"mailto:{AdvisorEmail}");
        }

        #endregion
    }
}
