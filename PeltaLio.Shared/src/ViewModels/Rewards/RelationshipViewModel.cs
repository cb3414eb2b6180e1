/*
 * Backs a rewards screen that shows a point balance with its as-of date and lets the user open the
 * rewards site through single sign-on. InitializeAsync reads a feature flag and copies values from
 * the navigation parameter. When the command runs, that stored flag picks both the service that
 * supplies the sign-on result and how the result is opened: either as a form post of a token from
 * generated HTML in an in-app browser, or as a plain URL. Errors are sent to the crash logger and
 * reported in a background task.
 */
using Autofac;
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using IConfigurationProvider = PeltaLio.Shared.Providers.IConfigurationProvider;

namespace PeltaLio.Shared.ViewModels.Rewards
{
    public class RelationshipViewModel : BaseViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigator;
        private readonly IAuthService _authService;
        private readonly ISsoService _ssoService;
        private readonly IReportingService _reportingService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IConfigurationProvider _configurationProvider;

        private string _pointBalance;
        private DateTime _rewardPointsAsOfDate;
        /// <summary>
        /// Stays false until InitializeAsync sets it, so a command run before initialization takes
        /// the auth-service path and opens the URL directly.
        /// </summary>
        private bool _isFeatureTsysSamlEnabled;

        public RelationshipViewModel(IAuthService authService, ILanguageProvider languageProvider,
                                     INavigationProvider navigator, ISsoService ssoService,
                                     IReportingService reportingService,
                                     ICryptoProvider cryptoProvider, IDeviceInfoProvider deviceInfoProvider,
                                     IConfigurationProvider configurationProvider, ISession session) : base(session)
        {
            _authService = authService;
            _languageProvider = languageProvider;
            _navigator = navigator;
            _ssoService = ssoService;
            _reportingService = reportingService;
            _deviceInfoProvider = deviceInfoProvider;
            _cryptoProvider = cryptoProvider;
            _configurationProvider = configurationProvider;

            PageTitle = _languageProvider["Relationship_Rewards_PageTitle"];
            OpenRewardsSsoCommand = CreateCommandAsync(OpenRewardsSso);
        }

        public string PointBalance
        {
            get => _pointBalance;
            set => SetProperty(ref _pointBalance, value);
        }

        public DateTime RewardPointsAsOfDate
        {
            get => _rewardPointsAsOfDate;
            set => SetProperty(ref _rewardPointsAsOfDate, value);
        }

        public ICommand OpenRewardsSsoCommand { get; private set; }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            _isFeatureTsysSamlEnabled = _configurationProvider.IsFeatureAvailable(Feature.RewardsTsysSamlSso);

            // If the parameter is null or not a RelationshipRewardsResult, the balance becomes
            // null and the date falls back to DateTime.MinValue.
            PointBalance = (parameter as RelationshipRewardsResult)?.PointBalance;
            RewardPointsAsOfDate = (parameter as RelationshipRewardsResult)?.RewardPointsAsOfDate ?? DateTime.MinValue;

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|rewards|relationship rewards", "rewards", "relationship rewards");

            // No alert is returned, and the already-completed task finishes at once.
            return await Task.FromResult<Alert>(null);
        }

        private async Task OpenRewardsSso()
        {
            try
            {
                // The delegate captures this local, so after InvokeMethod returns it holds
                // whatever the delegate assigned. If the delegate never assigns it, it stays null
                // and nothing is opened.
                SingleSignOnResult result = null;
                ServiceMethod serviceMethod = async () =>
                {
                    // Uses the flag read during initialization, so one run always asks a single
                    // service and then takes the matching branch below.
                    result = _isFeatureTsysSamlEnabled ?
                        await _ssoService.GetRelationshipRewardsSsoUrl() : await _authService.GetSsoUrlAsync(Sso.RelationshipRewards);

                    return result;
                };
                await InvokeMethod(serviceMethod, _languageProvider["RelationshipRewardsSSOServiceFailed"]);

                // A null result skips navigation, but the link-click analytics call below is still
                // recorded.
                if (result != null)
                {
                    if (_isFeatureTsysSamlEnabled)
                    {
                        await OpenRewardsTsysSamlSso(result);
                    }
                    else
                    {
                        await _navigator.OpenUri(result.Url, false);
                    }
                }

                // Recorded whether or not anything opened, but skipped if an exception was thrown
                // earlier in the try block.
                AnalyticsServiceProvider.TrackActionForLinkClick("redeem now", LinkType.Sso.ToString(), "mob|rewards|relationship rewards", "rewards", "relationship rewards");
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
                // The task is discarded rather than awaited, so the catch block returns without
                // waiting for the report, and any error the report throws is not seen here.
                _ = Task.Run(async () =>
                {
                    // The rooted flag is sent as lowercase "true" or "false" text, encrypted,
                    // along with the exception text and device details.
                    await _reportingService.ReportingServiceMoreInfo(EventType.RelationshipRewardsRedemptionFailed, null, ex?.ToString(), _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                });
            }
        }

        private async Task OpenRewardsTsysSamlSso(SingleSignOnResult result)
        {
            // A blank or whitespace URL opens nothing and raises no error.
            if (!string.IsNullOrWhiteSpace(result.Url))
            {
                // Builds a page with a hidden SAMLResponse field and a script that submits the
                // form on load, so the browser posts the token to result.Url. The doubled braces
                // become single literal braces in the interpolated string.
                string body = "<!DOCTYPE html><html>" +
                    "<head><meta charset='utf-8'/>" +
                    "<title></title></head>" +
                    $"<body><form method='post' id='SSOForm' action='{result.Url}' class='inline'>" +
                    $"<input type='hidden' name='SAMLResponse' value='{result.Token}' /></form></body><script> (function() {{document.getElementById('SSOForm').submit();}})();</script></html> ";

                // The base URL is set to the same target URL that the form posts to.
                var contentInfo = new HtmlWebViewSource { Html = body, BaseUrl = result.Url };
                await _navigator.OpenInAppBrowser(contentInfo, true);
            }
        }
    }
}
