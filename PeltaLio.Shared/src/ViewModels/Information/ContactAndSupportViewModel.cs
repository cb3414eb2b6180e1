/*
 * Drives the contact-and-support hub on top of the shared contact-us commands. InitializeAsync
 * runs the base initialization and may refresh the unread message state. It then subscribes to its
 * own PropertyChanged so the send-and-view button's accessibility text follows HasUnreadMessages.
 * HandleSelectionCommand routes each ContactSupportOption to an external link, a pushed page or
 * the survey flow. OpenChatConversationCommand fetches a messaging token and opens the messaging
 * view model only when that token is usable.
 */
namespace PeltaLio.Shared.ViewModels.Information
{
    using System;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using PeltaLio.Shared.Enums;
    using PeltaLio.Shared.Helpers;
    using PeltaLio.Shared.Models;
    using PeltaLio.Shared.Models.Sso;
    using PeltaLio.Shared.Providers;
    using PeltaLio.Shared.Providers.Analytics;
    using PeltaLio.Shared.Providers.Device;
    using PeltaLio.Shared.Providers.Language;
    using PeltaLio.Shared.Providers.Messaging;
    using PeltaLio.Shared.Providers.Obvetra;
    using PeltaLio.Shared.Providers.Security;
    using PeltaLio.Shared.Services.Contracts;
    using Xamarin.Essentials;

    /// <summary>
    /// Contact and support view model class.
    /// </summary>
    public class ContactAndSupportViewModel : ContactUsViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly ISsoService _ssoService;
        private readonly IAlertProvider _alertProvider;
        private readonly IStorageProvider _storageProvider;
        private readonly IAppSettingsProvider _appSettingsProvider;
        /// <summary>
        /// These six providers are assigned only in the constructor, although they are not
        /// readonly.
        /// </summary>
        private INavigationProvider _navigationProvider;
        private IMessagingProvider _messagingProvider;
        private IObvetraProvider _obvetraProvider;
        private IReportingService _reportingService;
        private IDeviceInfoProvider _deviceInfoProvider;
        private ICryptoProvider _cryptoProvider;
        /// <summary>
        /// Backing field rebuilt by InitializeAsync and ChildViewModel_PropertyChanged; it stays
        /// null until InitializeAsync runs.
        /// </summary>
        private string _sendAndViewButtonDescription;

        /// <summary>
        /// Initializes a new instance of the <see cref="ContactAndSupportViewModel"/> class.
        /// </summary>
        /// <param name="navigationProvider">Navigation provider.</param>
        /// <param name="languageProvider">Language provider.</param>
        /// <param name="session">session for stashing and retrieving data across view models.</param>
        /// <param name="configurationProvider">Configuration Provider</param>
        /// <param name="messagingProvider">Messaging Provider.</param>
        /// <param name="ssoService">SSO service handler.</param>
        /// <param name="alertProvider">Alert provider.</param>
        /// <param name="storageProvider">Storage provider.</param>
        /// <param name="appSettingsProvider">AppSettings provider.</param>
        /// <param name="obvetraProvider">Obvetra provider.</param>
        /// <param name="reportingService">Reporting service.</param>
        /// <param name="deviceInfoProvider">Device info provider.</param>
        /// <param name="cryptoProvider">Crypto provider.</param>
        public ContactAndSupportViewModel(INavigationProvider navigationProvider, ILanguageProvider languageProvider, ISession session, IConfigurationProvider configurationProvider, IMessagingProvider messagingProvider, ISsoService ssoService, IAlertProvider alertProvider, IStorageProvider storageProvider, IAppSettingsProvider appSettingsProvider, IObvetraProvider obvetraProvider, IReportingService reportingService, IDeviceInfoProvider deviceInfoProvider, ICryptoProvider cryptoProvider)
            : base(navigationProvider, session, languageProvider)
        {
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _messagingProvider = messagingProvider;
            _alertProvider = alertProvider;
            PageTitle = _languageProvider["ContactAndSupport_PageTitle"];
            // The command parameter must be a ContactSupportOption; values HandleSelection has no
            // case for do nothing.
            HandleSelectionCommand = CreateRelayCommandAsync<ContactSupportOption>(HandleSelection);
            _configurationProvider = configurationProvider;
            OpenChatConversationCommand = CreateCommandAsync(OpenChatConversation);
            _ssoService = ssoService;
            _storageProvider = storageProvider;
            _appSettingsProvider = appSettingsProvider;
            _obvetraProvider = obvetraProvider;
            _reportingService = reportingService;
            _deviceInfoProvider = deviceInfoProvider;
            _cryptoProvider = cryptoProvider;
        }

        /// <summary>
        /// Gets the open chat command
        /// </summary>
        public ICommand OpenChatConversationCommand { get; private set; }

        /// <summary>
        /// Gets the selected option command.
        /// </summary>
        public ICommand HandleSelectionCommand { get; private set; }

        /// <summary>
        /// Gets the Message us description.
        /// </summary>
        public string MessageUsDesc
        {
            get
            {
                // The localized text is HTML-decoded so that entities stored in the resource, such
                // as &amp;, display as their characters.
                return System.Net.WebUtility.HtmlDecode(_languageProvider["MessageUs_Desc"]);
            }
        }

        /// <summary>
        /// Gets a value indicating whether Live person is visible.
        /// </summary>
        public bool IsLivePersonEnabled
        {
            get
            {
                // This is the same feature flag InitializeAsync checks before it looks for the
                // stored last-used date, so the unread refresh never runs while this is false.
                return _configurationProvider.IsFeatureAvailable(global::PeltaLio.Shared.Enums.Feature.ContactAndSupportMessageUs);
            }
        }

        /// <summary>
        /// Gets the accessibility text
        /// </summary>
        public string FindAnswersFAQAdaText
        {
            get
            {
                // Each accessibility text joins the visible label and a role word with ". ", so a
                // label "Call us" and a role "button" give "Call us. button". Links use AdaLink
                // and buttons use AdaButton.
                return _languageProvider["Find_Answers_FAQ"] + ". " + _languageProvider["AdaLink"];
            }
        }

        /// <summary>
        /// Gets the accessibility text
        /// </summary>
        public string LeaveAppFeedbackAdaText
        {
            get
            {
                return _languageProvider["Leave_Feedback_App"] + ". " + _languageProvider["AdaLink"];
            }
        }

        /// <summary>
        /// Gets the accessibility text
        /// </summary>
        public string MakeAppointmentCSAdaText
        {
            get
            {
                return _languageProvider["Make_Appointment_CS"] + ". " + _languageProvider["AdaButton"];
            }
        }

        /// <summary>
        /// Gets the accessibility text
        /// </summary>
        public string FindBranchATMAdaText
        {
            get
            {
                return _languageProvider["Find_Branch_ATM"] + ". " + _languageProvider["AdaLink"];
            }
        }

        /// <summary>
        /// Gets the accessibility text
        /// </summary>
        public string CallUsAdaText
        {
            get
            {
                return _languageProvider["Call_Us"] + ". " + _languageProvider["AdaButton"];
            }
        }

        /// <summary>
        /// Gets the accessibility text
        /// </summary>
        public string UnenrollOnlineAccessAdaText
        {
            get
            {
                return _languageProvider["ContactUs_UnenrollOnlineAccess"] + ". " + _languageProvider["AdaLink"];
            }
        }

        /// <summary>
        /// Gets SendAndViewButton ADA Description
        /// </summary>
        public string SendAndViewButtonDescription
        {
            get
            {
                return _sendAndViewButtonDescription;
            }
            set
            {
                SetProperty(ref _sendAndViewButtonDescription, value, nameof(SendAndViewButtonDescription));
            }
        }

        /// <summary>
        /// Overriding initialize
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>Returns null Alert in a Task.</returns>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            // The base runs first, so UnenrollOnlineAccessPhone is already set from app settings
            // before anything below runs.
            await base.InitializeAsync(parameter);
            bool messageUsFeature = _configurationProvider.IsFeatureAvailable(PeltaLio.Shared.Enums.Feature.ContactAndSupportMessageUs);
            if (messageUsFeature)
            {
                // The feature flag alone is not enough: without a stored last-used date there is
                // nothing to keep alive, so the unread refresh is skipped.
                messageUsFeature = await _storageProvider.ContainsSecureKey("LPLastUsedDate");
            }

            // Because && short-circuits, SecureGet is awaited only when both earlier checks
            // passed. The stored text must parse as a date, and the whole days elapsed must not
            // exceed LPKeepAliveDayCount. With a count of 7, a date 7 days 20 hours ago gives Days
            // 7 and still loads, while 8 days ago skips. An unparsable value also skips.
            if (messageUsFeature && DateTime.TryParse(await _storageProvider.SecureGet("LPLastUsedDate"), out DateTime dt) && DateTime.UtcNow.Subtract(dt).Days <= _appSettingsProvider.GetSetting<int>(AppSettingName.LPKeepAliveDayCount))
            {
                await LoadUnreadCount();
            }

            // The handler is subscribed only after LoadUnreadCount, so it does not see the value
            // that call set; the next line builds the description for that value directly.
            PropertyChanged += ChildViewModel_PropertyChanged;
            // With unread messages the text is "<send>, <new message> <button>", otherwise "<send>
            // <button>". The same expression is in ChildViewModel_PropertyChanged, and both must
            // change together.
            SendAndViewButtonDescription = HasUnreadMessages ? string.Format("{0}, {1} {2}", _languageProvider["Send_View_MessageButton"], _languageProvider["New_Message_UnreadCount"], _languageProvider["AdaButton"]) : string.Format("{0} {1}", _languageProvider["Send_View_MessageButton"], _languageProvider["AdaButton"]);
            // The help-and-resources state is skipped when the current page is the login
            // contact-us state that ContactUsDialogViewModel records; a null CurrentPage still
            // tracks.
            if (AnalyticsServiceProvider.CurrentPage?.Equals("mob|login|contact us") != true)
            {
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|help and resources|contact and support home", string.Empty);
            }

            // Reaching the end completes with a null alert; no branch in this method builds one.
            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Handed to PushToAsync for the appointment and call-us pages. It records the home state
        /// again, without the CurrentPage check used in InitializeAsync.
        /// </summary>
        private void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|help and resources|contact and support home", string.Empty);
        }

        private async Task HandleSelection(ContactSupportOption selectedOption)
        {
            switch (selectedOption)
            {
                case ContactSupportOption.FindAnswersToFAQ:
                    // This fixed help address opens without an exit notice. It is the same address
                    // InternalBrowseTo in ContactUsViewModel compares against.
                    OpenUri("https://www.bank.example/help?iid=mob_contact_and_support_help_and_support");
                    break;
                case ContactSupportOption.LeaveAppFeedback:
                    await OpenSurvey();
                    break;
                case ContactSupportOption.MakeAnAppointment:
                    await _navigationProvider.PushToAsync<MakeAppointmentPageViewModel>(OnBackToPageLoad);
                    break;
                case ContactSupportOption.FindBranchOrATM:
                    OpenUri("https://www.bank.example/Locator?iid=mob_contact_and_support_locator");
                    break;
                case ContactSupportOption.CallUs:
                    await _navigationProvider.PushToAsync<CallUsPageViewModel>(OnBackToPageLoad);
                    break;
                case ContactSupportOption.UnenrollOnlineAccess:
                    // OpenUri silently ignores a missing or malformed setting.
                    OpenUri(_appSettingsProvider.GetSetting<string>(AppSettingName.UnenrollOnlineAccessUrl));
                    break;
            }
        }

        private void OpenUri(string url, bool showExitNotice = false)
        {
            // Only absolute, well-formed URIs are opened; an empty setting or a relative value
            // such as "help" is dropped without feedback.
            if (!string.IsNullOrEmpty(url) && Uri.IsWellFormedUriString(url, UriKind.Absolute))
            {
                _navigationProvider.OpenUri(url, showExitNotice);
            }
        }

        private async Task OpenSurvey()
        {
            // With the feature on, the platform's form is shown through the survey provider;
            // otherwise the app-feedback URL goes through OpenUri.
            if (_configurationProvider.IsFeatureAvailable(Feature.ObvetraSurvey))
            {
                // Any platform other than iOS reads the Android setting.
                string surveyUrl = _appSettingsProvider.GetSetting<string>(Xamarin.Essentials.DeviceInfo.Platform == DevicePlatform.iOS ? AppSettingName.ObvetraFormUrlIos : AppSettingName.ObvetraFormUrlAndroid);
                try
                {
                    await _obvetraProvider.ShowForm(surveyUrl);

                    // The rooted flag is lowercased before encryption, so the encrypted input is
                    // "true" or "false". The same device fields go into both the success report
                    // and the failure report.
                    await _reportingService.ReportingServiceMoreInfo(EventType.ObvetraShowFormSuccessful, null, null, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                }
                catch (Exception ex)
                {
                    // Covers exceptions from ShowForm and from the success report above, and
                    // ex.Message goes into the report. An exception thrown by this report itself
                    // propagates to the caller.
                    await _reportingService.ReportingServiceMoreInfo(EventType.ObvetraShowFormFailed, null, ex?.Message, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                }
            }
            else
            {
                OpenUri(_appSettingsProvider.GetSetting<string>(AppSettingName.AppFeedbackUrl));
            }
        }

        private async Task LoadUnreadCount()
        {
            try
            {
                // The refresh must finish before the flag is copied, or the provider's earlier
                // value would be read.
                await _messagingProvider.RefreshUnreadCount();
                HasUnreadMessages = _messagingProvider.HasUnreadMessages;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and HasUnreadMessages keeps its previous value.
                CrashLogger.TrackError(ex);
            }
        }

        private async Task OpenChatConversation()
        {
            LivePersonDetails result = null;
            // The lambda writes result in the outer scope so the checks below can see it. If
            // GetToken throws before the assignment, result stays null.
            await InvokeMethod(async () =>
            {
                result = await _messagingProvider.GetToken();
                return result;
            }, string.Empty, hideLoader: true);

            // Any of three conditions shows the LpOoo_Error_Message alert: no result, a non-blank
            // service error message, or a blank token.
            if (result == null || !string.IsNullOrWhiteSpace(result.ErrorMessagefromServiceResult) || string.IsNullOrWhiteSpace(result.Token))
            {
                await _alertProvider.ShowAlert(_languageProvider["LpOoo_Error_Message"]);
            }
            else
            {
                // The token is handed to the messaging provider before the messaging view model is
                // pushed.
                _messagingProvider.SetConversationParameters(result.Token);
                await _navigationProvider.PushToAsync<LivePersonMessagingViewModel>();
            }
        }

        private void ChildViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only HasUnreadMessages changes rebuild the text. The change to
            // SendAndViewButtonDescription raises PropertyChanged again but fails this check, so
            // there is no loop.
            if (e.PropertyName == nameof(HasUnreadMessages))
            { 
                SendAndViewButtonDescription = HasUnreadMessages ? string.Format("{0}, {1} {2}", _languageProvider["Send_View_MessageButton"], _languageProvider["New_Message_UnreadCount"], _languageProvider["AdaButton"]) : string.Format("{0} {1}", _languageProvider["Send_View_MessageButton"], _languageProvider["AdaButton"]);
            }
        }
    }
}
