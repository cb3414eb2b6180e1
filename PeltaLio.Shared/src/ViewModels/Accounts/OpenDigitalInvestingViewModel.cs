/*
 * Backs the digital investing introduction page; the constructor records the page-load analytics
 * state and sets the title. Two commands open a fixed web address and a learn-more URL from app
 * settings. The open-account command starts a SAML request, then shows an exit notice through
 * DisplayAlert, passing a follow-up action that awaits that request. On success, the action posts
 * the SAML response to its URL from an auto-submitting HTML form in the in-app browser. On
 * failure, it reports the error and sets an alert that offers a call to customer support.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Extensions;

using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using System;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.ViewModels;
using Xamarin.Forms;
namespace PeltaLio.Shared.ViewModels.Accounts
{

    public class OpenDigitalInvestingViewModel : BaseViewModel
    {
        INavigationProvider _navigationProvider;
        ILanguageProvider _languageProvider;
        IAppSettingsProvider _appSettingsProvider;
        ISsoService _ssoService;
        IDeviceInfoProvider _deviceInfoProvider;
        IReportingService _reportingService;
        /// <summary>
        /// Kept so the exit-notice alert can be given the session's IsAlive value.
        /// </summary>
        ISession _session;
        
        public OpenDigitalInvestingViewModel(INavigationProvider navigationProvider,
            ILanguageProvider languageProvider,
            IAppSettingsProvider appSettingsProvider,
            ISsoService ssoService,
            IDeviceInfoProvider deviceInfoProvider,
            IReportingService reportingService,
            ISession session) : base(session)
        {
            
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|digital investing", "accounts");
            PageTitle = languageProvider["DigitalInvestingAccount_Title"];
            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;
            _appSettingsProvider = appSettingsProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _ssoService = ssoService;
            _reportingService = reportingService;
            _session = session;
            
            LinkCommand = CreateCommandAsync(NavigateToFinra, false);
            ExternalBrowseCommand = CreateCommandAsync(NavigateToLearnMoreUrl, false);
            OpenInvestmentAccountCommand = CreateCommandAsync(NavigateToOpenInvestingAccount, false);
        }

        public ICommand ExternalBrowseCommand { get; }
        public ICommand LinkCommand { get; }
        public ICommand OpenInvestmentAccountCommand { get; }
        /// <summary>
        /// Joins the learn-more link text and the AdaLink label with a period and a space.
        /// </summary>
        public string DigitalInvestingLearnMoreAdaText => _languageProvider["DigitalInvesting_Content_Link"] + ". " + _languageProvider["AdaLink"];

        public string DigitalInvestingInvestmentAccountAdaText => _languageProvider["DigitalInvesting_Investment_Account_Btn_Ada_Text"];

        
        async Task NavigateToFinra() => await _navigationProvider.OpenUri("https://www.finra.org");

        async Task NavigateToLearnMoreUrl() => await _navigationProvider.OpenUri(_appSettingsProvider.GetSetting<string>(AppSettingName.DigitalInvestingLearnMoreUrl), false);

        async Task NavigateToOpenInvestingAccount()
        {
            AnalyticsServiceProvider.TrackActionForMenuLinkClick("Open an Investment Account", LinkType.Body.ToString(), "body-Open an Investment Account");
            // Started before the exit notice appears, so the request runs while the notice is
            // shown; the action awaits this same task rather than starting another.
            var responseTask = _ssoService.GetCeteraSamlAsync();
            // An async lambda stored as Action is async void: DisplayAlert cannot await it, and
            // its exceptions do not reach this method.
            Action action = async () =>
            {
                var response = await responseTask;
                if (response.IsSuccessful)
                {
                    // The body's onload handler calls submit(), which posts the hidden
                    // SAMLResponse field to response.Url as soon as the page loads.
                    StringBuilder sb = new StringBuilder("<html><body onload=\"submit()\">");
                    sb.Append("<form id=\"wealthForm\" method=\"post\" action=\""+response.Url+ "\">");
                    sb.Append("<input type=\"hidden\" name=\"SAMLResponse\" value=\"" + response.Saml + "\"/>");
                    sb.Append("</form>");
                    sb.Append("<script>function submit() { document.getElementById(\"wealthForm\").submit(); }</script>");
                    sb.Append("</body></html>");
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|digital investing getting started", "accounts");
                    _reportingService.ReportingServiceMoreInfo(EventType.InvestSamlSsoDataSuccessful, null, null);
                    _navigationProvider.OpenInAppBrowser(new HtmlWebViewSource { Html = sb.ToString() });
                }
                else
                {
                    _reportingService.ReportingServiceMoreInfo(EventType.InvestSamlSsoDataFailed, null, response.ErrorMessage);
                    var phoneNumber = _appSettingsProvider.GetSetting<string>(AppSettingName.CustomerSupportPhoneNumber);
                    // The OK response does nothing; the Call_Us button is wired as the cancel
                    // action and dials tel: plus the customer support number read from app
                    // settings.
                    Alert = new Shared.Models.Alert() { Title = _languageProvider["Error_Title"], Message = _languageProvider["UnableToProcessContactCustomerService"], AcceptButtonText = _languageProvider["Ok_Button"], CancelButtonText = _languageProvider["Call_Us"], ResponseAction = () => { }, CancelAction = () => _navigationProvider.OpenUri("tel:" + phoneNumber, false) };
                }
            };
            await this.DisplayAlert(_deviceInfoProvider, _languageProvider["DigitalInvesting_Exit_Notice_Title"], _languageProvider["DigitalInvesting_Exit_Notice"], _languageProvider["Alert_Confirm"], _languageProvider["Alert_Cancel"], _session.IsAlive, action);
        }

       
    }
}
