/*
 * Lists accounts for ordering checks and, when one is picked, runs a high-risk identity check
 * before fetching a single sign-on link for that account. Assigning SelectedAccount starts
 * Authorize, and its success callback calls OpenOrdercheckUrl. That method asks the SSO service
 * for the Harland URL and either opens it or shows an ineligible or unavailable alert.
 * Authorization errors and caught exceptions end in the same generic alert from PresentUtp.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Cards;
using PeltaLio.Shared.Models.Sso;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;
using Syvaren;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.Cards
{
    public class OrderChecksAccountsViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigator;
        private readonly ILanguageProvider _languageProvider;
        private readonly ISsoService _ssoService;
        private readonly IHighRiskActivityProvider _highRiskActivityProvider;
        private List<Account> _accounts;

        public OrderChecksAccountsViewModel(INavigationProvider navigator, ILanguageProvider languageProvider, ISsoService ssoService, ISession session, IHighRiskActivityProvider highRiskActivityProvider) : base(session)
        {
            _navigator = navigator;
            _languageProvider = languageProvider;
            _ssoService = ssoService;
            _highRiskActivityProvider = highRiskActivityProvider;
            PageTitle = languageProvider["OrderChecksPageTitle"];
            // Page load is tracked when the view model is built, not in InitializeAsync.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|order checks", "services", null, null);
        }

        public List<Account> Accounts
        {
            get => _accounts;
            set => SetProperty(ref _accounts, value);
        }

        /// <summary>
        /// Write-only: a bound selection starts the authorization flow at once and no value is
        /// stored.
        /// </summary>
        public Account SelectedAccount
        {
            set => AuthorizeOrderChecksNavigation(value);
        }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            var accFormOrdCheckIneligible = parameter as AccountList;
            // Any other parameter type leaves Accounts unchanged, which is null on first load.
            if (accFormOrdCheckIneligible != null) Accounts = accFormOrdCheckIneligible.Accounts;

            return await Task.FromResult<Alert>(null);
        }

        private void AuthorizeOrderChecksNavigation(Account selectedAccount)
        {
            try
            {
                // A null selection or one without an alias is ignored, so clearing a selection
                // does not start authorization.
                if (selectedAccount == null || selectedAccount.AccountAliasId == null)
                    return;
                    
                // No workflow data is passed, and the cancel callback is null, so cancelling shows
                // nothing.
                _highRiskActivityProvider.Authorize(
                    "order_checks",
                    null,
                    "Order Checks - ",
                    "mob|services|order checks confirm your identity otp",
                    "mob|services|order checks enter the otp",
                    successCallback: (ticket) =>
                    {
                        // The callback does not wait for the URL lookup; OpenOrdercheckUrl handles
                        // its own errors and alerts.
                        OpenOrdercheckUrl(selectedAccount.AccountAliasId);
                    },
                    errorCallback: PresentUtp,
                    cancelCallback: null);
            }
            catch (Exception ex)
            {
                // Exceptions thrown while starting authorization show the generic alert and are
                // recorded with CrashLogger.
                this.PresentUtp(null);
                CrashLogger.TrackError(ex);
            }
        }

        /// <summary>
        /// showExitNotice is passed on to OpenUri; the only caller here uses the default true.
        /// </summary>
        private async Task OpenOrdercheckUrl(string accountAliasId, bool showExitNotice = true)
        {
            try
            {
                // Captured by the lambda so the service result is still readable after
                // InvokeMethod returns.
                OrderCheckResult result = null;
                await InvokeMethod(new ServiceMethod(async () =>
                {
                    result = await _ssoService.GetSsoUrlAsync(Sso.Harland, accountAliasId);
                    return result;
                }), "", false, true);

                // Eligibility is checked before the URL, so an ineligible account gets its own
                // alert even if a URL came back. If result is still null here, the exception is
                // caught below and the generic alert shown.
                if(!result.IsEligibleToOrderChecks)
                {
                    Alert = new Alert
                    {
                        Title = _languageProvider["Error_Title"],
                        Message = _languageProvider["OrderChecksMobileIneligible"],
                        AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                    };
                    return;
                }

                // An eligible result with an empty URL gets the unavailable alert instead of
                // opening anything.
                if (!string.IsNullOrEmpty(result.Url))
                {
                    await _navigator.OpenUri(
                        result.Url,
                        showExitNotice,
                        null,
                        null);

                    // The link click is tracked only after OpenUri returns.
                    AnalyticsServiceProvider.TrackActionForLinkClick(
                        "order checks continue",
                        LinkType.Sso.ToString(),
                        "mob|services|order checks",
                        "services",
                        "order checks");
                }
                else
                {
                    Alert = new Alert
                    {
                        Title = _languageProvider["Error_Title"],
                        Message = _languageProvider["OrderChecksUnavailable"],
                        AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                    };
                }
            }
            catch (Exception ex)
            {
                this.PresentUtp(null);
                CrashLogger.TrackError(ex);
            }
        }

        /// <summary>
        /// The parameter lets this method be passed directly as errorCallback; the alert is the
        /// same whatever error is given. Unlike the other alerts here, its button text is
        /// upper-cased.
        /// </summary>
        private void PresentUtp(AuthenticationError authenticationError = null)
        {
            Alert = new Alert
            {
                Title = _languageProvider["Error_Title"],
                Message = _languageProvider["UnableToProcess"],
                AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper()
            };
        }
    }
}
