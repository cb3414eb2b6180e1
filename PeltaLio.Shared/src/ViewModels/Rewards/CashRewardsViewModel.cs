/*
 * Backs the cash rewards page. InitializeAsync takes a CashRewardsResult and copies its balance,
 * account alias, TsysAccountId and as-of date into bindable properties, posting reporting events
 * along the way. It also reads the RewardsTsysSamlSso feature flag, which OpenRewardsSso later
 * uses, together with AccountAliasId and TsysAccountId. With that flag, OpenRewardsSso chooses
 * between GetSsoUrlV2 and GetSsoUrl, and then either opens the returned URL or posts a SAML token
 * through an auto-submitting form in the in-app browser. InitializeAsync must therefore run before
 * the SSO command is used. Failures on both paths are caught and reported on a background task
 * instead of being rethrown.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using PeltaLio.Shared.Converters;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Models.Rewards;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.ViewModels.Rewards
{
    public class CashRewardsViewModel : BaseViewModel
    {
        #region Fields

        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigator;
        private readonly ICashRewardService _cashRewardService;
        private readonly IReportingService _reportingService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private string _pointBalance;
        private string _pointBalanceAdaText;
        private string _maskedAccountLabel;
        private bool _isUserUnauthorized;
        /// <summary>
        /// Set once in InitializeAsync and false until then. It decides which SSO service call
        /// OpenRewardsSso makes and how that call's result is opened.
        /// </summary>
        private bool _isFeatureTsysSamlEnabled;
        private string _accountAliasId;
        private string _tsysAccountId;
        private Thickness _cashRewardsExternalLinkMargin;
        private double _cashRewardsExternalLinkHeight;
        private DateTime _rewardPointsAsOfDate;
        private Thickness _labelPadding;
        private CashRewardsDetails _cashRewardsDetails;
        private CashRewardsResult _cashRewardsResult;
        /// <summary>
        /// Out target for DateTime.TryParse. If parsing fails it is left at default(DateTime), and
        /// that value is what RewardPointsAsOfDate receives.
        /// </summary>
        private DateTime _outRewardPointsAsOfDate;
        private bool _showExitIcon;

        #endregion Fields

        #region Constructors
        public CashRewardsViewModel(
            ILanguageProvider languageProvider,
            INavigationProvider navigator,
            ICashRewardService cashRewardService,
            IReportingService reportingService,
            IDeviceInfoProvider deviceInfoProvider,
            ICryptoProvider cryptoProvider,
            IConfigurationProvider configurationProvider,
            ISession session) : base(session)
        {
            _languageProvider = languageProvider;
            _navigator = navigator;
            _cashRewardService = cashRewardService;
            _reportingService = reportingService;
            _deviceInfoProvider = deviceInfoProvider;
            _cryptoProvider = cryptoProvider;
            _configurationProvider = configurationProvider;

            PageTitle = _languageProvider["CashRewards_PageTitle"];
            OpenRewardsSsoCommand = CreateCommandAsync(OpenRewardsSso, true);
            OpenUrlCommand = CreateCommandAsync(OpenExternalUrl, true);
            // Tablets get a 20-unit link height and a 40-unit bottom margin. Every other idiom
            // gets height 60 and no bottom margin.
            CashRewardsExternalLinkHeight = _deviceInfoProvider.Idiom == DeviceIdiom.Tablet ? 20 : 60;
            CashRewardsExternalLinkMargin = _deviceInfoProvider.Idiom == DeviceIdiom.Tablet ? new Thickness(20, 0, 20, 40) : new Thickness(20, 0, 20, 0);
        }

        #endregion Constructors

        #region Properties and Commands

        public string PointBalance
        {
            get => _pointBalance;
            set => SetProperty(ref _pointBalance, value);
        }

        public string PointBalanceAdaText
        {
            get => _pointBalanceAdaText;
            set => SetProperty(ref _pointBalanceAdaText, value);
        }

        public DateTime RewardPointsAsOfDate
        {
            get => _rewardPointsAsOfDate;
            set => SetProperty(ref _rewardPointsAsOfDate, value);
        }

        public string MaskedAccountLabel
        {
            get => _maskedAccountLabel;
            set => SetProperty(ref _maskedAccountLabel, value);
        }

        public Thickness CashRewardsExternalLinkMargin
        {
            get => _cashRewardsExternalLinkMargin;
            set => SetProperty(ref _cashRewardsExternalLinkMargin, value);
        }

        public double CashRewardsExternalLinkHeight
        {
            get => _cashRewardsExternalLinkHeight;
            set => SetProperty(ref _cashRewardsExternalLinkHeight, value);
        }

        /// <summary>
        /// Set in InitializeAsync to true for any credit card relationship type other than
        /// Unauthorized. It drives the balance text, the ADA text and the label padding.
        /// </summary>
        public bool IsUserUnauthorized
        {
            get => _isUserUnauthorized;
            set => SetProperty(ref _isUserUnauthorized, value);
        }

        /// <summary>
        /// Holds the alias from the passed account as a string. OpenRewardsSso sends it, along with
        /// TsysAccountId, to the SSO service.
        /// </summary>
        public string AccountAliasId
        {
            get => _accountAliasId;
            set => SetProperty(ref _accountAliasId, value);
        }

        public string TsysAccountId
        {
            get => _tsysAccountId;
            set => SetProperty(ref _tsysAccountId, value);
        }

        public Thickness LabelPadding
        {
            get => _labelPadding;
            set => SetProperty(ref _labelPadding, value);
        }

        public CashRewardsDetails CashRewardsDetails
        {
            get => _cashRewardsDetails;
            set => SetProperty(ref _cashRewardsDetails, value);
        }

        public CashRewardsResult CashRewardsResult
        {
            get => _cashRewardsResult;
            set => SetProperty(ref _cashRewardsResult, value);
        }

        public bool ShowExitIcon
        {
            get => _showExitIcon;
            set => SetProperty(ref _showExitIcon, value);
        }

        public ICommand OpenRewardsSsoCommand { get; private set; }

        public ICommand OpenUrlCommand { get; set; }

        #endregion Properties and Commands

        #region Methods

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            _isFeatureTsysSamlEnabled = _configurationProvider.IsFeatureAvailable(Feature.RewardsTsysSamlSso);
            // The exit icon is shown only when the SAML SSO flow is off.
            ShowExitIcon = !_isFeatureTsysSamlEnabled;

            // A null parameter skips all setup and reporting. A non-null parameter of another type
            // skips setup but still sends the page-load analytics below.
            if (parameter != null)
            {
                try
                {
                    if (parameter is CashRewardsResult)
                    {
                        CashRewardsResult = parameter as CashRewardsResult;
                        CashRewardsDetails = CashRewardsResult.CashRewadsDetails;
                        // A missing Account or CashRewadsDetails throws here or on the following
                        // lines, which lands in the catch and leaves later properties unset.
                        AccountAliasId = CashRewardsResult.Account.AccountAliasId.ToString();
                        MaskedAccountLabel = $"{_languageProvider["CashRewards_PageTitle"]} {CashRewardsResult.Account.MaskedAccountNumber}";
                        IsUserUnauthorized = CashRewardsResult.Account.CreditCardRelationshipType != CreditCardRelationshipType.Unauthorized;
                        LabelPadding = IsUserUnauthorized ? new Thickness(20, 0, 20, 20) : new Thickness(20, 0, 20, 10);
                        // The rooted flag is lowercased to "true" or "false" before encryption, so
                        // the encrypted text is the same for a given state whatever the casing of
                        // bool.ToString.
                        await _reportingService.ReportingServiceMoreInfo(EventType.CashCardsRetrievalSuccessful, null, string.Empty, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion,
                            _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);

                        // N2 groups digits and keeps two decimals using the current culture. For
                        // example, a balance of 1234.5 becomes "$1,234.50" under an en-US culture;
                        // otherwise the text is "---".
                        PointBalance = IsUserUnauthorized ? "$" + CashRewardsDetails.CashRewardsBalance.ToString("N2") : "---";
                        // Screen readers hear the balance itself, or the authorized-user text when
                        // the balance is hidden.
                        PointBalanceAdaText = IsUserUnauthorized ? PointBalance : _languageProvider["AuthorizedUserAdaText"];
                        // The date goes through a string round trip. If TryParse rejects the text,
                        // the as-of date becomes DateTime.MinValue.
                        DateTime.TryParse(CashRewardsDetails.TransactionDate.ToString(), out _outRewardPointsAsOfDate);
                        RewardPointsAsOfDate = _outRewardPointsAsOfDate;
                        TsysAccountId = CashRewardsDetails.TsysAccountId;
                        await _reportingService.ReportingServiceMoreInfo(
                            EventType.CashCardBalanceBeforeRedemption,
                            null,
                            string.Format(_languageProvider["CashRewardsBalanceEventData"], MaskedAccountLabel.Substring(MaskedAccountLabel.Length - 3), PointBalance),
                            _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion,
                            _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                    }

                    // Runs only if nothing above threw, so a failed setup sends the failure event
                    // instead of the page-load event.
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|rewards|cash rewards", "rewards", "cash rewards", null);
                }
                catch (Exception)
                {
                    // Any exception from the block is swallowed. The failure event is posted on a
                    // thread-pool task that is not awaited, so InitializeAsync does not wait for
                    // it.
                    var task = Task.Run(async () =>
                    {
                        await _reportingService.ReportingServiceMoreInfo(
                            EventType.CashCardsRetrievalFailed, null, string.Empty, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion,
                        _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                    });
                }
            }

            // The Alert returned to the caller comes from a second call to base.InitializeAsync
            // made after setup.
            return await base.InitializeAsync(parameter);
        }

        /// <summary>
        /// Opens a fixed learn-more page through the navigator.
        /// </summary>
        private async Task OpenExternalUrl()
        {
            await _navigator.OpenUri("https://www.bank.example/personal-banking/rewards/cash-rewards?iid=mob_cash_rewards_learn_more");
        }

        private async Task OpenRewardsSso()
        {
            try
            {
                SingleSignOnResult result = null;
                // The closure writes into result so the value is still available after
                // InvokeMethod returns. The same feature flag as below picks the V2 call, so the
                // request and the way its result is opened always match.
                var sm = new ServiceMethod(async () =>
                {
                    if (_isFeatureTsysSamlEnabled)
                    {
                        result = await _cashRewardService.GetSsoUrlV2(AccountAliasId, TsysAccountId);
                    }
                    else
                    {
                        result = await _cashRewardService.GetSsoUrl(AccountAliasId, TsysAccountId);
                    }

                    return result;
                });

                await InvokeMethod(sm, _languageProvider["CashRewardsSSOServiceFailed"], false);

                // A null result, from a failed or empty service call, opens nothing and sends no
                // link-click analytics.
                if (result != null)
                {
                    if (_isFeatureTsysSamlEnabled)
                    {
                        await OpenRewardsTsysSamlSso(result);
                    }
                    else
                    {
                        await _navigator.OpenUri(result.Url);
                    }

                    AnalyticsServiceProvider.TrackActionForLinkClick("cash rewards redeem now", LinkType.Sso.ToString(), "mob|rewards|cash rewards", "rewards", "cash rewards");
                }
            }
            catch (Exception)
            {
                // Exceptions from InvokeMethod or from opening the URI end here. A
                // redemption-failed event is queued on an unawaited background task, and nothing
                // is rethrown to the command.
                var task = Task.Run(async () =>
                {
                    await _reportingService.ReportingServiceMoreInfo(
                        EventType.CashCardRedemptionFailed, null, string.Empty, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion,
                    _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                });
            }
        }

        /// <summary>
        /// Builds a page holding a hidden form whose SAMLResponse field carries result.Token and
        /// whose action is result.Url, plus a script that submits it on load. The in-app browser
        /// therefore immediately POSTs the token to that URL, with BaseUrl set to the same address.
        /// A null or blank URL returns without opening anything.
        /// </summary>
        private async Task OpenRewardsTsysSamlSso(SingleSignOnResult result)
        {
            if (!string.IsNullOrWhiteSpace(result.Url))
            {
                string htmlSource = $"<!DOCTYPE html><html><head><meta charset='utf-8'/><title></title></head><body><form method='post' id='SSOForm' action='{result.Url}' class='inline'><input type='hidden' name='SAMLResponse' value='{result.Token}' /></form></body><script> (function() {{document.getElementById('SSOForm').submit();}})();</script></html> ";

                await _navigator.OpenInAppBrowser(new HtmlWebViewSource { Html = htmlSource, BaseUrl = result.Url });
            }
        }

        #endregion Methods
    }
}
