/*
 * Fills the contact information screen from the session's ContactInfo, fetching accounts first
 * when the session has none, and derives visibility flags, feature switches and screen-reader
 * strings from it. InitializeAsync must run before the edit commands, because they read
 * ContactInfo to pass the current email or phone numbers to the edit pages. A bool navigation
 * parameter shows or hides the update message and runs the profile refresh policy through the
 * syvaren provider, which is awaited through a TaskCompletionSource that its callback completes.
 * The other public methods build the disclaimer HTML from style resources and open alerts, chat or
 * the phone dialer.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Messaging;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Alerts;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.Settings
{
    /// <summary>
    /// Backs the contact information settings screen. It shows the email and phone numbers from the
    /// session, builds the spoken text for screen readers and, after an edit, refreshes the user
    /// profile through the syvaren policy.
    /// </summary>
    public class ContactInfoViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly IAccountsService _accountsService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ISession _session;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly IStorageProvider _storageProvider;
        private readonly IRiskRatingProvider _riskRatingProvider;
        private readonly ISyvarenProvider _syvarenProvider;
        private IMessagingProvider _messagingProvider;
        private IAlertProvider _alertProvider;
        private bool _isEmailAddressVisible;
        private bool _isPrimaryPhoneNumberVisible;
        private bool _isSecondaryPhoneNumberVisible;
        private bool _isUpdateSuccessMessageVisible;
        /// <summary>
        /// InitializeAsync never leaves this null, because it falls back to an empty ContactInfo
        /// when the session has none.
        /// </summary>
        private Models.Settings.ContactInfo _contactInfo;
        private bool _isEditEmailAddressFeatureOn;
        private bool _isEditPhoneNumberFeatureOn;
        /// <summary>
        /// The Ada fields hold screen-reader text; the two edit-link ones stay empty when the
        /// matching edit feature is off.
        /// </summary>
        private string _emailAddressEditLinkAda;
        private string _primaryPhoneNumberEditLinkAda;
        private string _primaryPhoneNumberAda;
        private string _secondaryPhoneNumberAda;
        private string _contactInfoText;

        public ContactInfoViewModel(
            INavigationProvider navigationProvider,
            ILanguageProvider languageProvider,
            IAccountsService accountsService,
            IDeviceInfoProvider deviceInfoProvider,
            ISession session,
            IConfigurationProvider configurationProvider,
            IStorageProvider storageProvider,
            IMessagingProvider messagingProvider,
            IAlertProvider alertProvider,
            IRiskRatingProvider riskRatingProvider,
            ISyvarenProvider syvarenProvider,
            IReportingService reportingService,
            ICryptoProvider cryptoProvider) : base(session, reportingService, deviceInfoProvider, cryptoProvider)
        {
            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;
            _accountsService = accountsService;
            _deviceInfoProvider = deviceInfoProvider;
            _session = session;
            _configurationProvider = configurationProvider;
            _storageProvider = storageProvider;
            _messagingProvider = messagingProvider;
            _alertProvider = alertProvider;
            _riskRatingProvider = riskRatingProvider;
            _syvarenProvider = syvarenProvider;
            // Set in the constructor, so the title exists before InitializeAsync runs.
            PageTitle = _languageProvider["ContactInfo_PageTitle"];
            IsUpdateSuccessMessageVisible = false;
            // Each command pushes an edit page and passes OnBackToPageLoad as that page's
            // callback.
            EditPhoneNumberCommand = CreateCommandAsync(EditPhoneNumber);
            EditEmailAddressCommand = CreateCommandAsync(EditEmailAddress);
        }

        public bool IsEmailAddressVisible
        {
            get => _isEmailAddressVisible;
            set => SetProperty(ref _isEmailAddressVisible, value);
        }

        public bool IsPrimaryPhoneNumberVisible
        {
            get => _isPrimaryPhoneNumberVisible;
            set => SetProperty(ref _isPrimaryPhoneNumberVisible, value);
        }

        public bool IsSecondaryPhoneNumberVisible
        {
            get => _isSecondaryPhoneNumberVisible;
            set => SetProperty(ref _isSecondaryPhoneNumberVisible, value);
        }

        public bool IsUpdateSuccessMessageVisible
        {
            get => _isUpdateSuccessMessageVisible;
            set => SetProperty(ref _isUpdateSuccessMessageVisible, value);
        }


        public string ContactInfoLabelText
        {
            get => _contactInfoText;
            set => SetProperty(ref _contactInfoText, value);
        }

        public bool IsEditPhoneNumberFeatureOn
        {
            get => _isEditPhoneNumberFeatureOn;
            set => SetProperty(ref _isEditPhoneNumberFeatureOn, value);
        }

        public Models.Settings.ContactInfo ContactInfo
        {
            get => _contactInfo;
            set => SetProperty(ref _contactInfo, value);
        }

        public bool IsEditEmailAddressFeatureOn
        {
            get => _isEditEmailAddressFeatureOn;
            set => SetProperty(ref _isEditEmailAddressFeatureOn, value);
        }

        public string EmailAddressEditLinkAda
        {
            get => _emailAddressEditLinkAda;
            set => SetProperty(ref _emailAddressEditLinkAda, value);
        }

        public string PrimaryPhoneNumberEditLinkAda
        {
            get => _primaryPhoneNumberEditLinkAda;
            set => SetProperty(ref _primaryPhoneNumberEditLinkAda, value);
        }

        public string PrimaryPhoneNumberAda
        {
            get => _primaryPhoneNumberAda;
            set => SetProperty(ref _primaryPhoneNumberAda, value);
        }

        public string SecondaryPhoneNumberAda
        {
            get => _secondaryPhoneNumberAda;
            set => SetProperty(ref _secondaryPhoneNumberAda, value);
        }

        public ICommand EditPhoneNumberCommand { get; private set; }

        public ICommand EditEmailAddressCommand { get; private set; }

        /// <summary>
        /// Returns null on every path, so it raises no alert. A bool parameter controls the success
        /// message and starts the profile refresh; any other parameter type skips both.
        /// </summary>
        public override async Task<Models.Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            ContactInfoLabelText = _languageProvider["ContactInfo_EditingContactInfoAlerts"];
           
            // Accounts are fetched only when the session has no contact info. The fetched list is
            // not read here; the session is read again on the next step.
            if (_session.ContactInfo == null)
            {
                Models.Accounts.AccountList result = null;
                await InvokeMethod(async () =>
                {
                    result = await _accountsService.GetAccounts(AccountsFilter.ChecksOrderEligible,
                        _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.Channel,
                        _deviceInfoProvider.DeviceCategory, _deviceInfoProvider.DeviceType);

                    return result;
                }, string.Empty);
            }

            // If the session still has no contact info, an empty instance is used. This keeps the
            // reads below and the edit commands free of nulls, and all three visibility flags then
            // come out false.
            ContactInfo = _session.ContactInfo ?? new Models.Settings.ContactInfo();
            // Whitespace-only values count as missing, so a field of spaces is hidden.
            IsEmailAddressVisible = !string.IsNullOrWhiteSpace(ContactInfo?.EmailAddress);
            IsPrimaryPhoneNumberVisible = !string.IsNullOrWhiteSpace(ContactInfo?.PrimaryPhoneNumber);
            IsSecondaryPhoneNumberVisible = !string.IsNullOrWhiteSpace(ContactInfo?.SecondaryPhoneNumber);
            IsEditEmailAddressFeatureOn = _configurationProvider.IsFeatureAvailable(Feature.ContactInfo_EditEmailAddress);
            IsEditPhoneNumberFeatureOn = _configurationProvider.IsFeatureAvailable(Feature.ContactInfo_EditPhoneNumber);
            // Screen-reader label for the edit link: the localized edit text plus " button", or
            // empty when editing is switched off so nothing extra is read out.
            EmailAddressEditLinkAda = IsEditEmailAddressFeatureOn ? (_languageProvider["ContactInfo_EditText"] + " button") : string.Empty;
            PrimaryPhoneNumberEditLinkAda = _isEditPhoneNumberFeatureOn ? (_languageProvider["ContactInfo_EditText"] + " button") : string.Empty;
                // Puts a space after each character so screen readers read the number digit by
                // digit: "123" becomes "1 2 3 " with a trailing space. The "." pattern does not
                // match newlines, so those pass through without a space. A null or empty number
                // gives an empty string.
                PrimaryPhoneNumberAda = string.IsNullOrEmpty(ContactInfo.PrimaryPhoneNumber) ? string.Empty : Regex.Replace(ContactInfo.PrimaryPhoneNumber, ".{1}", "$0 ") ?? "";
            SecondaryPhoneNumberAda = string.IsNullOrEmpty(ContactInfo.SecondaryPhoneNumber) ? string.Empty : Regex.Replace(ContactInfo.SecondaryPhoneNumber, ".{1}", "$0 ") ?? "";
               

            // Both true and false take this branch. The value sets the success message's
            // visibility, and the refresh policy runs either way. Its true or false result is not
            // used, but awaiting it delays the page-load tracking until the callback has
            // completed.
            if (parameter is bool)
            {
                var paramBool = (bool)parameter;
                IsUpdateSuccessMessageVisible = paramBool;
                await InvokeContactInfoUpdatedJourney();
            }
            // Same analytics state string as OnBackToPageLoad.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|settings|contact information", "settings");



            return null;
        }

        /// <summary>
        /// Wraps the callback-based syvaren policy call in a Task that always completes with true
        /// or false and never faults. The outcome is also reported as an analytics event.
        /// </summary>
        private Task<bool> InvokeContactInfoUpdatedJourney()
        {
            // The TaskCompletionSource turns the callback into an awaitable Task; the callback and
            // the catch block are the places that set its result.
            var tcs = new TaskCompletionSource<bool>();

            try
            {
                // Input parameters for the policy: app version, the risk-rating session id, device
                // udid and user agent. The second dictionary passed to the call is empty.
                var ips = new System.Collections.Generic.Dictionary<object, object>
                {
                    {"ApplicationVersion", _deviceInfoProvider.AppVersion},
                    {"tmxid", _riskRatingProvider?.SessionId},
                    {"udid", _deviceInfoProvider?.Udid},
                    {"UserAgent", _deviceInfoProvider?.UserAgent}
                };

                // The callback treats a null error as success, whatever result holds. A non-null
                // error is serialized to JSON for the failure event.
                _syvarenProvider.InvokePolicyWithPolicyId("refresh_user_profile", ips,
                    new System.Collections.Generic.Dictionary<object, object>(),
                    (result, error) =>
                    {
                        if (error == null)
                        {
                            ReportEvent(EventType.ContactInfoUpdateSuccessful);
                            tcs.SetResult(true);
                        }
                        else
                        {
                            ReportEvent(EventType.ContactInfoUpdateFailed, JsonHelpers.ToJsonString(error));
                            tcs.SetResult(false);
                        }
                    });
            }
            catch (Exception e)
            {
                // A synchronous throw while building the inputs or starting the policy lands here,
                // so the Task still completes, with false.
                CrashLogger.TrackError(e);
                ReportEvent(EventType.ContactInfoUpdateFailed, e.Message);
                tcs.SetResult(false);
            }

            // Returned without awaiting; callers see it complete only when the callback or the
            // catch block sets the result.
            return tcs.Task;
        }

        /// <summary>
        /// Builds a full HTML page for a web view: a viewport meta tag, an optional style block and
        /// the localized disclaimer as the body. The disclaimer string is inserted as-is, so any
        /// markup it carries is rendered.
        /// </summary>
        public string BuildContactInfoDisclaimerHtml()
        {
            var sb = new StringBuilder();

            var regularStyle = _storageProvider.GetResourceProperty<Style>("PrimaryContentWebView");
            var boldStyle = _storageProvider.GetResourceProperty<Style>("PrimaryContentSemiBoldWebView");
            var linkStyle = _storageProvider.GetResourceProperty<Style>("PrimaryActionLinkButton");
            
            sb.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");

            // The style block is written only when all three style resources exist and both
            // font-family setters have non-blank values. Otherwise the page has no CSS and the web
            // view's default fonts apply.
            if (regularStyle != null && boldStyle != null && linkStyle != null)
            {
                var regularFontFamily = regularStyle.Setters.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
                var boldFontSetter = regularStyle.Setters.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");

                if (!string.IsNullOrWhiteSpace(regularFontFamily?.Value?.ToString()) &&
                    !string.IsNullOrWhiteSpace(boldFontSetter?.Value?.ToString()))
                {
                    // Each font is declared by its FontFamily value and loaded from a file of that
                    // name plus ".otf". A family Foo yields @font-face { font-family: Foo; src:
                    // url( 'Foo.otf')}.
                    sb.Append("<style type=text/css> @font-face { font-family: ")
                        .Append(regularFontFamily.Value)
                        .Append("; src: url( '")
                        .Append(regularFontFamily.Value)
                        .Append(".otf')}");

                    sb.Append("@font-face { font-family: ")
                        .Append(boldFontSetter.Value)
                        .Append("; src: url( '")
                        .Append(boldFontSetter.Value)
                        .Append(".otf')}");

                    sb.Append("div.title { font-family: ")
                        .Append(boldFontSetter.Value)
                        .Append("; src: url( '")
                        .Append(boldFontSetter.Value)
                        .Append(".otf')")
                        .Append("; margin-top:15px;margin-bottom:0px; color:#333333;}");

                    sb.Append("div.label { margin-bottom: 8px; font-family: ")
                        .Append(boldFontSetter.Value)
                        .Append("; src: url( '")
                        .Append(boldFontSetter.Value)
                        .Append(".otf')")
                        .Append("; color:#333333;}");

                    sb.Append("li { font-family: ")
                        .Append(regularFontFamily.Value)
                        .Append("; } li {color:#333333; margin-bottom:10px; text-ident:-7px}");

                    sb.Append("ul { font-family: ")
                        .Append(regularFontFamily.Value)
                        .Append("; } ul {color:#333333; margin-left:15px; margin-top:0px; margin-right:15px; margin-bottom:15px; padding:2px}");

                    sb.Append(_deviceInfoProvider.DeviceCategory == "Android"
                        ? "div.title, div.label, li, ul {font-size:14; font-style: italic}"
                        : "div.title, div.label, li, ul {font-size:14; font-style: italic}");

                    sb.Append("body { margin-top: 0px; margin-left: 0px; font-family: ")
                        .Append(regularFontFamily.Value)
                        .Append("; } b { font-family: ")
                        .Append(boldFontSetter.Value)
                        .Append("; } a { color: #117788; font-size:14; text-decoration: none} </style>");
                }
            }
            // The head is closed whether or not styles were added.
            sb.Append("</head><body");
            sb.Append(">")
                .Append(_languageProvider["ContactInfo_Disclaimer"])
                .Append("</body></html>");

            return sb.ToString();

        }

        /// <summary>
        /// Opens the alerts page at the notification center's landing deep link.
        /// </summary>
        public async Task OpenAlerts()
        {
            await _navigationProvider.NavigateToAsync<AlertsViewModel, NotificationCenterDeepLink>(NotificationCenterDeepLink.Landing);
        }

        /// <summary>
        /// Fetches a messaging token through InvokeMethod, passing it the service-unavailable
        /// message. Chat opens only when the token carries a non-empty conversation id; otherwise
        /// the method returns without navigating.
        /// </summary>
        public async Task OpenChatConversation()
        {
            Models.Sso.LivePersonDetails result = null;
           
            await InvokeMethod(async () =>
            {
                result = await _messagingProvider.GetToken();
                return result;
            }, _languageProvider["Error_ServiceNotAvailable"]);

            var customerConversationId = result?.CustomerConversationId;

            if (!string.IsNullOrEmpty(customerConversationId))
            {
                await _navigationProvider.NavigateToAsync<ChatViewModel, string>(customerConversationId);
            }
        }

        /// <summary>
        /// The number comes from the localized strings and is opened as a tel: URI, which hands it
        /// to the platform dialer.
        /// </summary>
        public async Task OpenPhoneDialer()
        {
            var number = _languageProvider["EverydayBankingPhoneNumber"];
            await _navigationProvider.OpenUri($"tel:{number}");
        }

        /// <summary>
        /// Given to the navigation provider as the callback for both edit pages; it records the
        /// same page-load state as InitializeAsync.
        /// </summary>
        private void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|settings|contact information", "settings");
        }

        private async Task EditPhoneNumber()
        {

            // Passes a two-item list, primary number first and secondary second. Either entry is
            // null when ContactInfo lacks that number.
            await _navigationProvider.PushToAsync<EditPhoneNumberViewModel, System.Collections.Generic.List<string>>(
                new System.Collections.Generic.List<string>() { ContactInfo?.PrimaryPhoneNumber,ContactInfo?.SecondaryPhoneNumber},
                OnBackToPageLoad);
        }

        private async Task EditEmailAddress()
        {
           
            // Passes the current email, which is null when none is stored.
            await _navigationProvider.PushToAsync<EditEmailAddressViewModel, string>(
                    ContactInfo?.EmailAddress, OnBackToPageLoad);
            
        }



    }
}
