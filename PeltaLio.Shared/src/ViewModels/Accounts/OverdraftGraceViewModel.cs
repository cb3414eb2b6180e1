/*
 * Backs a grace-overdraft explanation screen. When InitializeAsync is handed an Account, it fills
 * each card text by formatting a localized template with the account's process dates and values
 * from app settings. The feature flag read at the start of initialization decides whether the
 * deposit card's paragraph carries extra next-step text, so it must be set before that paragraph
 * is built. The accessibility labels are rebuilt on each read, and one of them depends on a text
 * filled during initialization. HandleSelectionCommand sends taps on the deposit, transfer and
 * alert options to analytics tracking and then to a web link or in-app navigation that uses the
 * stored account.
 */
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.Alerts;
using PeltaLio.Shared.ViewModels.Transfers;
using System.Threading.Tasks;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    public class OverdraftGraceViewModel : BaseViewModel
    {
        //Constructors
        #region Constructors
        public OverdraftGraceViewModel(INavigationProvider navigationProvider,
                                     ILanguageProvider languageProvider,
                                     ISession session,
                                     IAppSettingsProvider appSettingsProvider,
                                     IConfigurationProvider configurationProvider) : base(session)
        {
            IsBGCardVisible = false; 
            _languageProvider = languageProvider;
            // The title is set once here and does not depend on the parameter that initialization
            // later receives.
            PageTitle = _languageProvider[Common.OverdraftGracePageTitle];
            // The command passes the option key as a string, and HandleSelection matches it
            // against a fixed set of keys.
            HandleSelectionCommand = this.CreateRelayCommand<string>(HandleSelection);
            _navigationProvider = navigationProvider;
            _appSettingsProvider = appSettingsProvider;
            _configurationProvider = configurationProvider;
        }
        #endregion

        // Properties
        #region Properties

        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private IAppSettingsProvider _appSettingsProvider;
        /// <summary>
        /// Set only when InitializeAsync receives an Account. It is later used as the transfer
        /// destination and as the account for mobile deposit, so both options pass null if
        /// initialization got some other parameter.
        /// </summary>
        private Account _account;

        public ICommand HandleSelectionCommand { get; private set; }
        /// <summary>
        /// These card texts stay null until InitializeAsync receives an Account.
        /// </summary>
        public string OverdraftGrace_LearnMore_Card1_Paragraph1 { get; set; }
        public string OverdraftGrace_LearnMore_Card2_Paragraph1 { get; set; }
        public string OverdraftGrace_LearnMore_Card3_Part1 { get; set; }
        public string OverdraftGrace_LearnMore_Card5 { get; set; }
        public string OverdraftGrace_LearnMore_Card1_Paragraph2 { get; set; }
        public string OverdraftGrace_Card4_Detail { get; set; }
        public string OverdraftGrace_Card2_AtmDepositSubText { get; set; }

        private bool _isGraceOverdraftDepositPaymentFeatureOn= false;


        /// <summary>
        /// Read from configuration during each initialization. When it is on, the third placeholder
        /// of the deposit card's paragraph is empty instead of holding the what-to-do-next text.
        /// </summary>
        public bool IsGraceOverdraftDepositPaymentFeatureOn
        {
            get => _isGraceOverdraftDepositPaymentFeatureOn;
            set => SetProperty(ref _isGraceOverdraftDepositPaymentFeatureOn, value);
        }

        /// <summary>
        /// Accessibility label made of heading, subtext, link role and activation hint, joined by
        /// ". " or a space. It is rebuilt from the language provider on every read.
        /// </summary>
        public string BranchDepositAda =>
            _languageProvider[Common.OverdraftGrace_LearnMore_Card2_BranchDeposit] + ". " +
            _languageProvider[Common.OverdraftGrace_Card2_BranchDepositSubText] + " " +
            _languageProvider[Common.AdaLink] + ". " +
            _languageProvider[Common.DoubleTapToActivate];
        
        /// <summary>
        /// Unlike the other labels, this one uses OverdraftGrace_Card2_AtmDepositSubText, which is
        /// only filled during InitializeAsync. The subtext and the cutoff text go through
        /// AdaHelper.FindAndFormatTimeZone, and a read before initialization passes a null subtext.
        /// </summary>
        public string AtmDepositAda =>
            _languageProvider[Common.OverdraftGrace_LearnMore_Card2_AtmDeposit] + ". " +
            AdaHelper.FindAndFormatTimeZone(OverdraftGrace_Card2_AtmDepositSubText, _languageProvider[Common.BusinessDay_ProcessTimeCutoff]) + " " + 
            _languageProvider[Common.AdaLink] + ". " +
            _languageProvider[Common.DoubleTapToActivate];

        /// <summary>
        /// The transfer and mobile deposit labels use the button role instead of the link role.
        /// This matches HandleSelection, where these two options navigate inside the app while
        /// branch and ATM deposit open a URL.
        /// </summary>
        public string InternalTransferAda =>
            _languageProvider[Common.OverdraftGrace_LearnMore_Card2_InternalTransfer] + ". " +
            _languageProvider[Common.OverdraftGrace_Card2_InternalTransferSubText] + " " +
            _languageProvider[Common.AdaButton] + ". " +
            _languageProvider[Common.DoubleTapToActivate];
        
        public string MobileDepositAda =>
            _languageProvider[Common.OverdraftGrace_LearnMore_Card2_MobileDeposit] + ". " +
            _languageProvider[Common.OverdraftGrace_Card2_MobileDepositSubText] + " " +
            _languageProvider[Common.AdaButton] + ". " +
            _languageProvider[Common.DoubleTapToActivate];

        /// <summary>
        /// Spoken form of the card 2 paragraph, built with the spelled-out month format for the
        /// date.
        /// </summary>
        public string Card2Paragraph1Ada { get; set; }


        public override async Task<Alert> InitializeAsync(object parameter)
        {
            // The base initialization runs first, before any card text is built.
            await base.InitializeAsync(parameter);

            // Any other parameter leaves every card text null, and the returned alert is still
            // null.
            if (parameter is Account account)
            {
                _account = account;
                // This must run before GetCard2Paragraph1Content below, because that method reads
                // the flag to choose its last placeholder.
                IsGraceOverdraftDepositPaymentFeatureOn = _configurationProvider.IsFeatureAvailable(Feature.GraceOverdraftDepositPayment);
                // Placeholder 0 is the last process date as full month name, two-digit day and
                // four-digit year. A null date becomes empty text, because string.Format writes
                // null arguments as empty. Placeholder 1 is the threshold setting as a raw string.
                OverdraftGrace_LearnMore_Card1_Paragraph1 = string.Format(_languageProvider[Common.OverdraftGrace_LearnMore_Card1_Paragraph1],
                                                                      account.LastProcessDate?.ToString("MMMM dd, yyyy"),
                                                                      _appSettingsProvider.GetSetting<string>(AppSettingName.AvailableBalanceThresholdForOverdraft));
                OverdraftGrace_LearnMore_Card2_Paragraph1 = GetCard2Paragraph1Content(account);
                // Built a second time with ada set to true, so the date's month is spelled out
                // instead of numeric. The result then goes with the cutoff text through
                // AdaHelper.FindAndFormatTimeZone.
                Card2Paragraph1Ada = AdaHelper.FindAndFormatTimeZone(GetCard2Paragraph1Content(account, true),
                                                                     _languageProvider[Common.BusinessDay_ProcessTimeCutoff]);

                // Here the threshold is passed first and the current process date second, the
                // reverse of the argument order used for card 1.
                OverdraftGrace_LearnMore_Card3_Part1 = string.Format(_languageProvider[Common.OverdraftGrace_LearnMore_Card3_Part1],
                                                                      _appSettingsProvider.GetSetting<string>(AppSettingName.AvailableBalanceThresholdForOverdraft),
                                                                       account.CurrentProcessDate?.ToString("MMMM dd, yyyy"));
                // Card 5 and card 1's second paragraph both format the same learn-more URL setting
                // into their templates.
                OverdraftGrace_LearnMore_Card5 = string.Format(_languageProvider[Common.GraceOverdraft_Disclosure], 
                                                               _appSettingsProvider.GetSetting<string>(AppSettingName.GraceOverdraftLearnMoreUrl));
                OverdraftGrace_LearnMore_Card1_Paragraph2 = string.Format(_languageProvider[Common.OverdraftGrace_LearnMore_Card1_Paragraph2],
                                                                          _appSettingsProvider.GetSetting<string>(AppSettingName.GraceOverdraftLearnMoreUrl));

                OverdraftGrace_Card4_Detail = string.Format(_languageProvider[Common.OverdraftGrace_Card4_Detail],
                                                            _appSettingsProvider.GetSetting<string>(AppSettingName.HowToEnrollOverdraftProtectionUrl));
                // Fills the subtext that AtmDepositAda reads, so that label is only complete after
                // this line has run.
                OverdraftGrace_Card2_AtmDepositSubText = string.Format(_languageProvider[Common.OverdraftGrace_Card2_AtmDepositSubText],
                                                            _languageProvider[Common.BusinessDay_ProcessTimeCutoff]);
            }

            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Template placeholders: 0 is the process-time cutoff text and 1 is the current process
        /// date. The date is MM/dd for display, MMMM dd when ada is true, and empty when the date
        /// is null. Placeholder 2 is the what-to-do-next text, or an empty string when the deposit
        /// payment feature is on.
        /// </summary>
        private string GetCard2Paragraph1Content(Account account, bool ada = false) => string.Format(
            _languageProvider[Common.OverdraftGrace_LearnMore_Card2_Paragraph1],
            _languageProvider[Common.BusinessDay_ProcessTimeCutoff],
            account.CurrentProcessDate != null ? account.CurrentProcessDate.Value.ToString(ada ? "MMMM dd" : "MM/dd") : null,
            IsGraceOverdraftDepositPaymentFeatureOn ? string.Empty : _languageProvider[Common.GraceOverdraft_WhatToDoNext]);
        #endregion

        // Methods
        #region Methods

        private void HandleSelection(string selectedOption)
        {
            // Each known key logs a link-click event naming the option and then acts on it. A key
            // that is not listed does nothing.
            switch (selectedOption)
            {
                // Branch and ATM deposit both open the same BranchAtmDepositUrl setting and differ
                // only in the tracked event.
                case "BranchDeposit":
                    AnalyticsServiceProvider.TrackActionForLinkClick("navigation-accounts|branch deposit", string.Empty, "navigation-accounts|bank overdraft grace", "OverdraftGrace");
                    _navigationProvider.OpenUri(_appSettingsProvider.GetSetting<string>(AppSettingName.BranchAtmDepositUrl));
                    break;
                case "AtmDeposit":
                    AnalyticsServiceProvider.TrackActionForLinkClick("navigation-accounts|atm deposit", string.Empty, "navigation-accounts|bank overdraft grace", "OverdraftGrace");
                    _navigationProvider.OpenUri(_appSettingsProvider.GetSetting<string>(AppSettingName.BranchAtmDepositUrl));
                    break;
                case "InternalTransfer":
                    AnalyticsServiceProvider.TrackActionForLinkClick("navigation-accounts|internal transfer", string.Empty, "navigation-accounts|bank overdraft grace", "OverdraftGrace");
                    // Opens transfer setup with the stored account preset as the destination.
                    _navigationProvider.NavigateToAsync<TransferSetupViewModel, Models.Transfers.TransfersNavigationParams>(new Models.Transfers.TransfersNavigationParams { ToAccount = _account });
                    break;
                case "AlertSettings":
                    AnalyticsServiceProvider.TrackActionForLinkClick("navigation-accounts|view alert settings", string.Empty, "navigation-accounts|bank overdraft grace", "OverdraftGrace");
                    // Opens the alerts screen at its landing deep link.
                    _navigationProvider.NavigateToAsync<AlertsViewModel, NotificationCenterDeepLink>(NotificationCenterDeepLink.Landing);
                    break;
                case "MobileDeposit":
                    AnalyticsServiceProvider.TrackActionForLinkClick("navigation-accounts|mobile deposit", string.Empty, "navigation-accounts|bank overdraft grace", "OverdraftGrace");
                    // Passes the stored account together with OnHighRiskActivityNavigationError as
                    // the callback for a failed navigation.
                    _navigationProvider.NavigateToMakeDeposit(false, OnHighRiskActivityNavigationError, _account);
                    break;
            }
        }

        /// <summary>
        /// Replaces Alert with a generic error. The null-conditional operator leaves the button
        /// text null if the OK string is missing and otherwise upper-cases it.
        /// </summary>
        private void OnHighRiskActivityNavigationError(Syvaren.AuthenticationError error) =>
            Alert = new Alert
            {
                Title = _languageProvider[Common.Error_Title],
                Message = _languageProvider[Common.UnableToProcess],
                AcceptButtonText = _languageProvider[Common.Error_ButtonText_Ok]?.ToUpper()
            };

        #endregion
    }
}
