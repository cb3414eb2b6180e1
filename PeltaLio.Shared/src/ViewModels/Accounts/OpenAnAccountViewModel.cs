/*
 * Backs a page of shortcuts for opening new accounts. The constructor sets the title, reads the
 * DigitalInvesting feature flag once, creates every command and records the page-load analytics
 * state. Most commands read a URL from app settings at tap time and open it through the navigation
 * provider. One instead requests a single sign-on URL from the auth service through InvokeMethod.
 * The digital investing command pushes an in-app page, and the auto loan command records a menu
 * click before opening its URL.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    public class OpenAnAccountViewModel : BaseViewModel
    {
        readonly IAuthService _authService;
        readonly INavigationProvider _navigationProvider;
        ILanguageProvider _languageProvider;
        IAppSettingsProvider _appSettingsProvider;

        public OpenAnAccountViewModel(INavigationProvider navigationProvider, 
            ILanguageProvider languageProvider, 
            IAuthService authService, 
            ISession session, 
            IAppSettingsProvider appSettingsProvider,
            IConfigurationProvider configurationProvider) : base(session)
        {
            PageTitle = languageProvider["OpenAnAccountHeader"];

            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;
            _authService = authService;
            _appSettingsProvider = appSettingsProvider;
            // Read once here; the property is get-only, so a flag change takes effect only in a
            // new instance of this view model.
            IsDigitalInvestingEnabled = configurationProvider.IsFeatureAvailable(Feature.DigitalInvesting);
            OpenMortgageAccountCommand = CreateCommandAsync(OpenMortgageAccount);
            OpenHomeEquityAccountCommand = CreateCommandAsync(OpenHomeEquityAccount);
            OpenHelocAccountCommand = CreateCommandAsync(OpenHelocAccount);
            OpenRlocAccountCommand = CreateCommandAsync(OpenRlocAccount);
            OpenRplocAccountCommand = CreateCommandAsync(OpenRplocAccount);
            OpenAnAccountCommand = CreateCommandAsync(OpenAnAccountSso);
            OpenCreditCardAccountCommand = CreateCommandAsync(OpenCreditCardAccount);
            OpenAutoLoanAccountCommand = CreateCommandAsync(OpenAutoLoanAccount);
            OpenDigitalInvestingAccountCommand = CreateCommandAsync(OpenDigitalInvestingAccount);
            // Recorded at construction rather than in InitializeAsync; OnBackToPageLoad sends the
            // same state again.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|open an account", "services");
        }

        public bool IsDigitalInvestingEnabled { get;}

        public ICommand OpenMortgageAccountCommand { get; private set; }
        public ICommand OpenHomeEquityAccountCommand { get; private set; }
        public ICommand OpenHelocAccountCommand { get; private set; }
        public ICommand OpenRlocAccountCommand { get; private set; }
        public ICommand OpenRplocAccountCommand { get; private set; }
        public ICommand OpenAnAccountCommand { get; private set; }
        public ICommand OpenCreditCardAccountCommand { get; private set; }
        public ICommand OpenAutoLoanAccountCommand { get; private set; }
        public ICommand OpenDigitalInvestingAccountCommand { get; }

        async Task OpenMortgageAccount()
        {
            // The setting is read on every tap and passed to OpenUri as is, with no check for a
            // missing value.
            string url = _appSettingsProvider.GetSetting<string>(AppSettingName.OpenMortgageAccountUrl);
            await _navigationProvider.OpenUri(url, false);
        }

        async Task OpenHomeEquityAccount()
        {
            string url = _appSettingsProvider.GetSetting<string>(AppSettingName.OpenHomeEquityAccountUrl);
            await _navigationProvider.OpenUri(url, false);
        }

        async Task OpenHelocAccount()
        {
            string url = _appSettingsProvider.GetSetting<string>(AppSettingName.OpenHelocAccountUrl);
            await _navigationProvider.OpenUri(url, false);
        }

        async Task OpenRlocAccount()
        {
            string url = _appSettingsProvider.GetSetting<string>(AppSettingName.OpenRlocAccountUrl);
            await _navigationProvider.OpenUri(url, false);
        }

        async Task OpenRplocAccount()
        {
            string url = _appSettingsProvider.GetSetting<string>(AppSettingName.OpenRplocAccountUrl);
            await _navigationProvider.OpenUri(url, false);
        }

        async Task OpenCreditCardAccount()
        {
            string url = _appSettingsProvider.GetSetting<string>(AppSettingName.OpenCreditCardAccountUrl);
            await _navigationProvider.OpenUri(url, false);
        }

        private async Task OpenDigitalInvestingAccount()
        {
            // Navigates within the app to OpenDigitalInvestingViewModel instead of opening an
            // outside URI.
            await _navigationProvider.PushToAsync<OpenDigitalInvestingViewModel>();
        }

        async Task OpenAnAccountSso()
        {
            // Declared outside the lambda so the SSO result assigned inside it is readable after
            // InvokeMethod returns.
            SingleSignOnResult result = null;

            ServiceMethod serviceMethod = new ServiceMethod(async () =>
            {
                result = await _authService.GetSsoUrlAsync(Sso.OAO);

                return result;
            });
            // Failures are reported with the generic error text; unlike the account detail pages,
            // fromPageLoad is not set.
            await InvokeMethod(serviceMethod, _languageProvider["Common_Generic_Error"]);

            // Opens the URI only when a result with a non-null Url came back; otherwise the tap
            // does nothing further here.
            if (result?.Url != null)
            {
                await _navigationProvider.OpenUri(result?.Url, false);
            }
        }

        /// <summary>
        /// Re-sends the page-load analytics state the constructor recorded.
        /// </summary>
        void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|open an account", "services");
        }

        async Task OpenAutoLoanAccount()
        {
            // Records the click against the current page before opening the auto loan URL from app
            // settings.
            AnalyticsServiceProvider.TrackActionForMenuLinkClick("navigation-open menu", LinkType.Navigation.ToString(), AnalyticsServiceProvider.CurrentPage);
            await _navigationProvider.OpenUri(_appSettingsProvider.GetSetting<string>(AppSettingName.AutoLoanAccountUrl), false);
        }
    }
}
