/*
 * Drives a card carousel page: it takes a list of cards and a start position, builds the per-card
 * Ada strings, and on each selection copies the chosen card's balances, tiles and account details
 * into bindable properties. Security and convenience tiles go through two async relay commands.
 * Most of them push another view model with CurrentCard, LockIt first fetches the user's cards,
 * and Payments checks a feature flag and module availability. Adding a card to a digital wallet is
 * a callback chain on the provider in _visaProvider: initialization yields a signed nonce, the
 * nonce fetches an encrypted card, and the supported wallet list then leads to an alert, a wallet
 * verification or navigation. CurrentCard is the state all of these steps read: InitializeAsync
 * sets it, and CardSelectionChanged replaces it.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Models.Cards;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.CardHub;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Accounts;
using PeltaLio.Shared.ViewModels.Payments;
using Syvaren;
using TalreRex.Enums;
using TalreRex.Helpers;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;

namespace PeltaLio.Shared.ViewModels.Cards
{
    /// <summary>
    /// View model for the card hub page. Binding state lives in the properties below, and wallet
    /// provisioning state is held on CurrentCard and EncryptedCardData between SDK callbacks.
    /// </summary>
    public class CardHubViewModel : BaseViewModel
    {
        private readonly IThreadingProvider _threadingProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;

        private readonly ICardService _cardService;
        private readonly ICardHubService _cardHubService;
        private readonly IReportingService _reportingService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly ISession _session;
        private readonly IAppSettingsProvider _appSettingsProvider;
        private readonly IBusyPageProvider _busyPageProvider;
        private readonly IVisaProvider _visaProvider;
        private readonly IAlertProvider _alertProvider;
        private readonly IHighRiskActivityProvider _highRiskActivityProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly IModuleAvailabilityProvider _moduleAvailabilityProvider;

        /// <summary>
        /// Starts as an empty collection from the constructor, and InitializeAsync replaces it when
        /// it is given a CardHubList.
        /// </summary>
        private ObservableCollection<CardHubCard> _cards;
        private ObservableCollection<Tile> _securityItems;
        private ObservableCollection<Tile> _convenienceItems;
        private bool _availableCreditVisibility;
        private bool _rightArrowVisibility;
        private bool _leftArrowVisibility;
        private bool _indicatorVisibility;
        private bool _convenienceVisibility;
        private string _availableBalance;
        private string _cardImageAutomationId;
        private string _availableCredit;
        private string _balanceTitle;
        private string _accountName;
        private Account _accountsDetail;
        /// <summary>
        /// Index of the card shown in the carousel. InitializeAsync reads it to pick CurrentCard,
        /// and CardSelectionChanged uses it to move the accessibility focus.
        /// </summary>
        private int _carouselPosition;
        /// <summary>
        /// Index of the card that last held the accessibility flags, so CardSelectionChanged can
        /// clear them before setting them on the new position.
        /// </summary>
        private int _previousPosition;
        private int _cardCount;
        private CardHubCard _currentCard;
        private bool _availableBalanceVisibility;
        private string _cardTitleAdaText;
        private string _availableBalanceTextForAda;
        private string _availableCreditTextForAda;
        private string[] _availableBalanceforADA;
        private string[] _availableCreditForADA;
        private string _goToLinkTextForAda;
        private string _cardTypeName;
        private Color _cardTypeColor;
        /// <summary>
        /// Set to true after a tile action pushes or starts another page; it is never reset to
        /// false anywhere in this class.
        /// </summary>
        private bool _isBackButtonAction;
        private string _cardImageAutomationName;
        private bool _isNavigatingFromQuickLinks;
        private bool _isDigitalWalletApplePayFeatureOn;
        private bool _isDigitalWalletSamsungPayFeatureOn;
        private bool _isDigitalWalletGooglePayFeatureOn;
        /// <summary>
        /// Result of the last GetEncryptedCard call, kept so VerifyWalletSuccess can query wallets
        /// again with the same token.
        /// </summary>
        private EncryptedCardResult _encryptedCard;

        public CardHubViewModel(
            IThreadingProvider threadingProvider,
            INavigationProvider navigationProvider,
            ILanguageProvider languageProvider,
            ICardService cardService,
            ICardHubService cardHubService,
            IReportingService reportingService,
            IDeviceInfoProvider deviceInfoProvider,
            ICryptoProvider cryptoProvider,
            IAppSettingsProvider appSettingsProvider,
            IBusyPageProvider busyPageProvider,
            IVisaProvider visaProvider,
            IAlertProvider alertProvider,
            IHighRiskActivityProvider highRiskActivityProvider,
            IConfigurationProvider configurationProvider,
            ISession session,
            IModuleAvailabilityProvider moduleAvailabilityProvider
        ) : base(session)
        {
            // Stores every injected dependency; the session is also passed to the base class.
            _session = session;
            _threadingProvider = threadingProvider;
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _reportingService = reportingService;
            _deviceInfoProvider = deviceInfoProvider;
            _cryptoProvider = cryptoProvider;
            _cardService = cardService;
            _cardHubService = cardHubService;
            _appSettingsProvider = appSettingsProvider;
            _busyPageProvider = busyPageProvider;
            _visaProvider = visaProvider;
            _alertProvider = alertProvider;
            _highRiskActivityProvider = highRiskActivityProvider;
            _configurationProvider = configurationProvider;
            _moduleAvailabilityProvider = moduleAvailabilityProvider;

            _cards = new ObservableCollection<CardHubCard>();
            _securityItems = new ObservableCollection<Tile>();
            _convenienceItems = new ObservableCollection<Tile>();
            // The page title comes from the language provider, so it follows the language that is
            // active when the view model is built.
            PageTitle = languageProvider["Card_CardHub"];

            // Each tile tap passes its enum id to one dispatcher method, which chooses the action
            // with a switch.
            CardHubSecurity = this.CreateRelayCommandAsync<CardHubServiceId>(
                CardHubSecurityOptions, true);
            CardHubConvienience = this.CreateRelayCommandAsync<CardHubConvenienceId>(
                CardHubConvienienceOptions, true);
            GoToAccountCommand = new Command(OnGoToAccountCommand);

            // The three digital wallet feature flags are read once here, so a flag change is not
            // seen until a new view model is built.
            IsDigitalWalletApplePayFeatureOn = configurationProvider.IsFeatureAvailable(Feature.DigitalWalletApplePay);
            IsDigitalWalletSamsungPayFeatureOn = configurationProvider.IsFeatureAvailable(Feature.DigitalWalletSamsungPay);
            IsDigitalWalletGooglePayFeatureOn = configurationProvider.IsFeatureAvailable(Feature.DigitalWalletGooglePay);

            // The callbacks are assigned before Configure runs, so any result that Configure
            // reports already reaches this instance's handlers.
            _visaProvider.HandleError = HandleError;
            _visaProvider.ConfigurationSuccess = ConfigurationSuccess;
            _visaProvider.InitializationSuccess = InitializationSuccess;
            _visaProvider.SupportedWalletSuccess = SupportedWalletSuccess;
            _visaProvider.VerifyWalletSuccess = VerifyWalletSuccess;
            // Configures the wallet SDK for the production environment, using the app id from app
            // settings.
            _visaProvider.Configure(CaldezaInAppEnvironmentType.Production,
                _appSettingsProvider.GetSetting<string>(AppSettingName.VisaAppId));
        }

        /// <summary>
        /// Bound to the account link and handled by OnGoToAccountCommand.
        /// </summary>
        public ICommand GoToAccountCommand { get; set; }

        #region Public Properties

        public ObservableCollection<CardHubCard> Cards
        {
            get => _cards;
            set => SetProperty(ref _cards, value);
        }

        public ObservableCollection<Tile> SecurityItems
        {
            get => _securityItems;
            set => SetProperty(ref _securityItems, value);
        }

        public ObservableCollection<Tile> ConvenienceItems
        {
            get => _convenienceItems;
            set => SetProperty(ref _convenienceItems, value);
        }

        public string AccountName
        {
            get => _accountName;
            set => SetProperty(ref _accountName, value);
        }

        public Account AccountsDetail
        {
            get => _accountsDetail;
            set => SetProperty(ref _accountsDetail, value);
        }

        public bool AvailableBalanceVisibility
        {
            get => _availableBalanceVisibility;
            set => SetProperty(ref _availableBalanceVisibility, value);
        }

        public bool AvailableCreditVisibility
        {
            get => _availableCreditVisibility;
            set => SetProperty(ref _availableCreditVisibility, value);
        }

        public bool RightArrowVisibility
        {
            get => _rightArrowVisibility;
            set => SetProperty(ref _rightArrowVisibility, value);
        }

        public bool LeftArrowVisibility
        {
            get => _leftArrowVisibility;
            set => SetProperty(ref _leftArrowVisibility, value);
        }

        public bool IndicatorVisibility
        {
            get => _indicatorVisibility;
            set => SetProperty(ref _indicatorVisibility, value);
        }

        public string AvailableBalance
        {
            get => _availableBalance;
            set => SetProperty(ref _availableBalance, value);
        }

        public string AvailableCredit
        {
            get => _availableCredit;
            set => SetProperty(ref _availableCredit, value);
        }

        public string CardImageAutomationId
        {
            get => _cardImageAutomationId;
            set => SetProperty(ref _cardImageAutomationId, value);
        }

        public string BalanceTitle
        {
            get => _balanceTitle;
            set => SetProperty(ref _balanceTitle, value);
        }

        /// <summary>
        /// Changing this is what CardSelectionChanged treats as the newly focused slot before it
        /// updates the value from card.Index.
        /// </summary>
        public int CarouselPosition
        {
            get => _carouselPosition;
            set => SetProperty(ref _carouselPosition, value);
        }

        public int PreviousPosition
        {
            get => _previousPosition;
            set => SetProperty(ref _previousPosition, value);
        }

        public int CardCount
        {
            get => _cardCount;
            set => SetProperty(ref _cardCount, value);
        }

        /// <summary>
        /// Read by every tile action and wallet callback. It is also the carrier for
        /// CachedSignedNonce and SupportedWallets between callbacks.
        /// </summary>
        public CardHubCard CurrentCard
        {
            get => _currentCard;
            set => SetProperty(ref _currentCard, value);
        }

        public bool ConvenienceVisibility
        {
            get => _convenienceVisibility;
            set => SetProperty(ref _convenienceVisibility, value);
        }

        public string CardTitleAdaText
        {
            get => _cardTitleAdaText;
            set => SetProperty(ref _cardTitleAdaText, value);
        }

        public string AvailableBalanceTextForAda
        {
            get => _availableBalanceTextForAda;
            set => SetProperty(ref _availableBalanceTextForAda, value);
        }

        public string AvailableCreditTextForAda
        {
            get => _availableCreditTextForAda;
            set => SetProperty(ref _availableCreditTextForAda, value);
        }

        public string GoToLinkTextForAda
        {
            get => _goToLinkTextForAda;
            set => SetProperty(ref _goToLinkTextForAda, value);
        }

        public string CardTypeName
        {
            get => _cardTypeName;
            set => SetProperty(ref _cardTypeName, value);
        }

        public Color CardTypeColor
        {
            get => _cardTypeColor;
            set => SetProperty(ref _cardTypeColor, value);
        }

        /// <summary>
        /// Holds the balance string split on '.', for example "$12.34" becomes ["$12", "34"], which
        /// feeds the dollars and cents text.
        /// </summary>
        public string[] AvailableBalanceForADA
        {
            get => _availableBalanceforADA;
            set => SetProperty(ref _availableBalanceforADA, value);
        }

        public string[] AvailableCreditForADA
        {
            get => _availableCreditForADA;
            set => SetProperty(ref _availableCreditForADA, value);
        }

        /// <summary>
        /// Set after each navigation from a tile, and after a successful wallet lookup.
        /// </summary>
        public bool IsBackButtonaAction
        {
            get { return _isBackButtonAction; }
            set { SetProperty(ref _isBackButtonAction, value); }
        }

        public string CardImageAutomationName
        {
            get => _cardImageAutomationName;
            set => SetProperty(ref _cardImageAutomationName, value);
        }

        /// <summary>
        /// Copied from the CardHubList passed to InitializeAsync.
        /// </summary>
        public bool IsNavigatingFromQuickLinks
        {
            get { return _isNavigatingFromQuickLinks; }
            set { SetProperty(ref _isNavigatingFromQuickLinks, value); }
        }

        public bool IsDigitalWalletApplePayFeatureOn
        {
            get { return _isDigitalWalletApplePayFeatureOn; }
            set { SetProperty(ref _isDigitalWalletApplePayFeatureOn, value); }
        }

        public bool IsDigitalWalletSamsungPayFeatureOn
        {
            get { return _isDigitalWalletSamsungPayFeatureOn; }
            set { SetProperty(ref _isDigitalWalletSamsungPayFeatureOn, value); }
        }

        public bool IsDigitalWalletGooglePayFeatureOn
        {
            get { return _isDigitalWalletGooglePayFeatureOn; }
            set { SetProperty(ref _isDigitalWalletGooglePayFeatureOn, value); }
        }

        /// <summary>
        /// Written by InitializationSuccess, even when the result failed or is null.
        /// </summary>
        public EncryptedCardResult EncryptedCardData
        {
            get => _encryptedCard;
            set => SetProperty(ref _encryptedCard, value);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Runs CardHubSecurityOptions with the tapped tile's CardHubServiceId.
        /// </summary>
        public ICommand CardHubSecurity { get; private set; }

        /// <summary>
        /// Runs CardHubConvienienceOptions with the tapped tile's CardHubConvenienceId.
        /// </summary>
        public ICommand CardHubConvienience { get; private set; }

        /// <summary>
        /// Opens the transactions page for the account of the selected card, which
        /// CardSelectionChanged stored in AccountsDetail.
        /// </summary>
        public async void OnGoToAccountCommand()
        {
            await _navigationProvider.PushToAsync<TransactionsViewModel, TransactionsData>(
                new TransactionsData { CurrentAccount = AccountsDetail });
        }

        #endregion

        #region Delegate Methods

        /// <summary>
        /// SDK callback after Configure. It reports a configuration success event; the success flag
        /// is not examined.
        /// </summary>
        private void ConfigurationSuccess(Caldeza.ISdk sender, bool success)
        {
            // Every report in this class sends the same device block: id, app version, device
            // type, user agent, OS version, and the rooted flag as "true" or "false"
            // (bool.ToString then ToLower), encrypted before it is sent.
            _reportingService.ReportingServiceMoreInfo(EventType.TalreRexConfigurationSuccessful, null, "Success", _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
        }

        /// <summary>
        /// SDK callback after InitializePushProvisioning succeeds. It turns the signed nonce into
        /// an encrypted card token and then asks the SDK which wallets are supported, which leads
        /// on to SupportedWalletSuccess.
        /// </summary>
        private void InitializationSuccess(Caldeza.ISdk sender, string signedNonce)
        {
            _reportingService.ReportingServiceMoreInfo(EventType.TalreRexInitializationSuccessful, null, "Success", _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
            // The nonce is cached on the card, so a later tap on the DigitalWallet tile passes it
            // back to InitializePushProvisioning.
            CurrentCard.CachedSignedNonce = signedNonce;

            EncryptedCardResult result = null;
            // The service call runs on a pool thread and Wait blocks this callback until it
            // finishes, so the result is ready for the lines below.
            Task.Run(async () =>
            {
                result = await _cardHubService.GetEncryptedCard(signedNonce, CurrentCard.CardNumberAliasId);
            }).Wait();

            // Stored before the success check, so VerifyWalletSuccess always sees the latest
            // attempt.
            EncryptedCardData = result;
            if (result?.IsSuccessful == true)
            {
                _reportingService.ReportingServiceMoreInfo(EventType.GetEncryptedCardSuccessful, null, null, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                // Hands the encrypted token to the SDK; the answer arrives in
                // SupportedWalletSuccess.
                _visaProvider.GetSupportedWallets(result.EncryptedCardToken);
            }
            else
            {
                // The busy dialog opened by the DigitalWallet tile is closed before any alert or
                // retry is raised.
                CancelBusyDialog();
                // The error text is only reported, never shown. It is the generic message when the
                // service sent none, and otherwise the service message followed by " status: " and
                // the response code.
                var error = result?.ErrorMessage == null
                    ? _languageProvider["Generic_Error"]
                    : result.ErrorMessage + " status: " + result.HttpResponseCode;

                // A null result makes the switch value null, which matches no case and falls to
                // default, giving the generic alert.
                switch (result?.HttpResponseCode)
                {
                    // Only a bad request gets the digital wallet wording. Unauthorized, payment
                    // required, forbidden and default all show the generic error.
                    case HttpStatusCode.BadRequest:
                        Alert = new Alert { Message = _languageProvider["Digital_Wallet_Generic_Error"], AcceptButtonText = AppResources.Error_ButtonText_Ok };
                        break;
                    case HttpStatusCode.Unauthorized:
                        Alert = new Alert { Message = _languageProvider["Generic_Error"], AcceptButtonText = AppResources.Error_ButtonText_Ok };
                        break;
                    case HttpStatusCode.PaymentRequired:
                        Alert = new Alert { Message = _languageProvider["Generic_Error"], AcceptButtonText = AppResources.Error_ButtonText_Ok };
                        break;
                    case HttpStatusCode.Forbidden:
                        Alert = new Alert { Message = _languageProvider["Generic_Error"], AcceptButtonText = AppResources.Error_ButtonText_Ok };
                        break;
                    // Gone shows no alert and starts provisioning again with a null nonce, the
                    // same call HandleError makes on an MFA timeout.
                    case HttpStatusCode.Gone:
                        _visaProvider.InitializePushProvisioning(null, true);
                        break;
                    default:
                        Alert = new Alert { Message = _languageProvider["Generic_Error"], AcceptButtonText = AppResources.Error_ButtonText_Ok };
                        break;
                }
                // The failure report is sent for every failing case, including Gone.
                _reportingService.ReportingServiceMoreInfo(EventType.GetEncryptedCardFailed, null, error, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
            }
        }

        /// <summary>
        /// SDK callback with the wallets available for the card. Three checks are made in order,
        /// and the first match decides: card-on-file on the current device ends in a call-us alert,
        /// a provisioned fund-control wallet with a suspending token goes to VerifyWallet, and
        /// anything else filters the list and either navigates or reports an error.
        /// </summary>
        private void SupportedWalletSuccess(Caldeza.ISdk sender, System.Collections.Generic.List<SupportedWallet> supportedWallets)
        {
            // Builds a report suffix with one segment per wallet: name, code, provision status,
            // the device list, then the token status of the first current and first paired device.
            // A status is empty when no such device exists.
            var details = ". Visa Supported Wallet Details : ";
            foreach (var supportedWallet in supportedWallets)
                details += $"{supportedWallet.Name} : {supportedWallet.SupportedWalletCode} - {supportedWallet.ProvisionStatus}-{supportedWallet.SupportedDevice}" +
                           $"-{supportedWallet.SupportedDevice?.FirstOrDefault(device => device.DeviceType == DeviceType.Current)?.TokenStatus}" +
                           $"-{supportedWallet.SupportedDevice?.FirstOrDefault(device => device.DeviceType == DeviceType.Paired)?.TokenStatus}. ";

            // The first branch: any card-on-file wallet with a device of type Current blocks
            // provisioning. It reports the blocked event and offers a call to support.
            if (supportedWallets.Any(w => w.SupportedWalletCode == SupportedWalletCodeType.CardOnFile && w.SupportedDevice?.Any(device => device.DeviceType == DeviceType.Current) == true))
            {
                CancelBusyDialog();
                _reportingService.ReportingServiceMoreInfo(EventType.DeviceTokenStatusAppleBlocked, null, details, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                var supportPhoneNumber = _appSettingsProvider.GetSetting<string>(AppSettingName.CustomerSupportPhoneNumber);

                // Tapping the accept button dials the support number from app settings, using a
                // tel: URI.
                Action responseAction = () => _navigationProvider.OpenUri("tel:" + supportPhoneNumber);

                Alert = new Alert
                {
                    Message = _languageProvider["Digital_Wallet_Generic_Error"],
                    AcceptButtonText = AppResources.Call_Us,
                    CancelButtonText = AppResources.ButtonText_Cancel,
                    ResponseAction = responseAction
                };
            }

            else if (supportedWallets.Any(w => w.SupportedWalletCode == SupportedWalletCodeType.FundControl 
                                          && w.ProvisionStatus == ProvisionStatusType.AlreadyProvisioned 
                                          && w.SupportedDevice?.Any(device => device.TokenStatus == TokenStatus.Suspending) == true))
            {
                // The second branch: the wallet is verified first, and VerifyWalletSuccess fetches
                // the wallet list again if the token is no longer suspending.
                CancelBusyDialog();
                _visaProvider.VerifyWallet(SupportedWalletCodeType.FundControl);
            }
            else
            {
                // Drops card-on-file, alias and fund-control wallets that are already provisioned.
                // This changes the list the SDK passed in, and what is left is what the user can
                // still add.
                supportedWallets.RemoveAll(w => (w.SupportedWalletCode == SupportedWalletCodeType.CardOnFile || w.SupportedWalletCode == SupportedWalletCodeType.AliasName
                                           || w.SupportedWalletCode == SupportedWalletCodeType.FundControl) && w.ProvisionStatus == ProvisionStatusType.AlreadyProvisioned);

                CancelBusyDialog();

                // Any remaining wallet leads to the wallet page. An empty list is reported as a
                // failure and shown through HandleError with the 202 message.
                if (supportedWallets.Any())
                {
                    _reportingService.ReportingServiceMoreInfo(EventType.GetSupportedWalletSuccessful, null, "Success" + details, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                    // The filtered list travels to DigitalWalletViewModel on CurrentCard.
                    CurrentCard.SupportedWallets = supportedWallets;
                    // The push is started without being awaited, so the flag on the next line is
                    // set before the navigation ends.
                    _navigationProvider.PushToAsync<DigitalWalletViewModel, CardHubCard>(CurrentCard);
                    IsBackButtonaAction = true;
                }
                else
                {
                    // This error has no response action, so HandleError shows it with a single OK
                    // button.
                    var digitalWalletError = new DigitalWalletError(
                        errorTitle: AppResources.Error_ButtonText_Ok,
                        alertMessage: _languageProvider["Digital_Wallet_Error202"],
                        acceptButtonText: AppResources.Error_ButtonText_Ok,
                        errorButtonText: null,
                        responseAction: null);
                    _reportingService.ReportingServiceMoreInfo(EventType.GetSupportedWalletFailed, null, details + " Client error: " + digitalWalletError.AlertMessage, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                    HandleError(digitalWalletError);
                }
            }
        }

        /// <summary>
        /// SDK callback after VerifyWallet. It checks whether the token left the suspending state.
        /// </summary>
        private void VerifyWalletSuccess(Caldeza.ISdk sender, SupportedDevice supportedDevice)
        {
            // When the token is not suspending, the supported wallets are queried again with the
            // cached encrypted token, which re-enters SupportedWalletSuccess. When it is still
            // suspending, a generic wallet alert is shown.
            if (supportedDevice.TokenStatus != TokenStatus.Suspending)
            {
                _visaProvider.GetSupportedWallets(EncryptedCardData.EncryptedCardToken);
                _reportingService.ReportingServiceMoreInfo(EventType.GetVerifyTokenSuccessful, null, null, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
            }
            else
            {
                Alert = new Alert
                {
                    Message = _languageProvider["Digital_Wallet_Generic_Error"],
                    AcceptButtonText = AppResources.Error_ButtonText_Ok
                };
            }
        }

        /// <summary>
        /// Shared error sink. The SDK calls it through _visaProvider.HandleError, and
        /// SupportedWalletSuccess calls it directly.
        /// </summary>
        private void HandleError(DigitalWalletError digitalWalletError)
        {
            // An MFA timeout is detected by comparing the alert text with the localized timeout
            // string. It restarts provisioning with a null nonce and returns, leaving the busy
            // dialog open for the new attempt.
            if (digitalWalletError.AlertMessage == _languageProvider["Mfa_Timeout"])
            {
                _visaProvider.InitializePushProvisioning(null, true);
                return;
            }

            CancelBusyDialog();
            // With a response action, the error's own accept and cancel labels are shown. Without
            // one, a single OK button is used instead of the error's accept text.
            if (digitalWalletError.ResponseAction != null)
            {
                Alert = new Alert
                {
                    Title = digitalWalletError.ErrorTitle,
                    Message = digitalWalletError.AlertMessage,
                    AcceptButtonText = digitalWalletError.AcceptButtonText,
                    CancelButtonText = digitalWalletError.ErrorButtonText,
                    ResponseAction = digitalWalletError.ResponseAction
                };
            }
            else
                Alert = new Alert
                {
                    Title = digitalWalletError.ErrorTitle,
                    Message = digitalWalletError.AlertMessage,
                    AcceptButtonText = AppResources.Error_ButtonText_Ok,
                };
        }
        #endregion

        #region Option Methods

        /// <summary>
        /// Handles security tile taps. Pin, LostCard and Dispute await a push with CurrentCard and
        /// then set the back-button flag. An id not listed does nothing.
        /// </summary>
        private async Task CardHubSecurityOptions(CardHubServiceId serviceId)
        {
            switch (serviceId)
            {
                case CardHubServiceId.Pin:
                    await _navigationProvider.PushToAsync<PinReminderViewModel, CardHubCard>(CurrentCard);
                    IsBackButtonaAction = true;
                    break;
                case CardHubServiceId.LostCard:
                    await _navigationProvider.PushToAsync<LostStolenCardViewModel, CardHubCard>(CurrentCard);
                    IsBackButtonaAction = true;
                    break;
                case CardHubServiceId.Dispute:
                    await _navigationProvider.PushToAsync<DisputeTransactionViewModel, CardHubCard>(CurrentCard);
                    IsBackButtonaAction = true;
                    break;
                // LockIt is queued on the main thread and not awaited, so the flag below is set
                // before the card lookup ends.
                case CardHubServiceId.LockIt:
                    _threadingProvider.BeginInvokeOnMainThread(async () =>
                    {
                        await CardHubSecurityLockIt(CurrentCard);
                    });
                    IsBackButtonaAction = true;
                    break;
            }
        }

        /// <summary>
        /// Fetches the user's cards and opens LockIt for the one whose CardNumber equals the hub
        /// card's CardNumberAliasId. If none matches, an ineligible-card alert offers a learn-more
        /// link.
        /// </summary>
        private async Task CardHubSecurityLockIt(CardHubCard currentCard)
        {
            // When navigation to the LockIt module is not allowed, the method returns without an
            // alert or a report.
            if (!_navigationProvider.CanNavigateToModule(Module.LockIt))
            {
                return;
            }

            CardsList cardList = null;

            // The delegate saves the fetched list in cardList through the closure, so the code
            // after InvokeMethod can read it.
            ServiceMethod method = async () =>
            {
                cardList = await _cardService.GetCardsByUser();

                return cardList;
            };

            // Any exception in the fetch, report or navigation is reported with its message and
            // ends in the unavailable alert.
            try
            {
                // InvokeMethod runs the delegate with the given error text. The two flags are
                // passed through as they stand.
                await InvokeMethod(method, _languageProvider["CardSelectionGenericError"], true, true);

                await _reportingService.ReportingServiceMoreInfo(EventType.LockItGetCardsByUser, null, null, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                // The Cards collection may be null, and the null-conditional then yields null,
                // which leads to the no-eligible-cards alert.
                var lockItSelectedCard = cardList.Cards?.FirstOrDefault(x => x.CardNumber == currentCard.CardNumberAliasId);

                if (lockItSelectedCard != null)
                {
                    await _navigationProvider.PushToAsync<LockItViewModel, Card>(lockItSelectedCard);
                }
                else
                {
                    // The accept button opens a fixed help page in the browser, and the cancel
                    // button closes the alert.
                    Alert = new Alert
                    {
                        Title = _languageProvider["NoEligibleCardsTitle"],
                        Message = _languageProvider["LockItNoEligibleCards"],
                        AcceptButtonText = _languageProvider["LearnMore_Button_Text"],
                        CancelButtonText = _languageProvider["Alert_Cancel"],
                        ResponseAction = () =>
                        {
                            _navigationProvider.OpenUri("https://www.bank.example/promo/lockit-card-controls?iid=mob_lockit_faq");
                        }
                    };
                }
            }
            catch (Exception ex)
            {
                await _reportingService.ReportingServiceMoreInfo(EventType.LockItGetCardsByUser, null, ex.Message, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["CardHub_LockIt_Unavailable"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                };
            }
        }

        /// <summary>
        /// Handles convenience tile taps. Activate, Replace and AddNew await a push with
        /// CurrentCard, Payments is gated, and DigitalWallet starts the provisioning chain.
        /// </summary>
        private async Task CardHubConvienienceOptions(CardHubConvenienceId convenienceId)
        {
            switch (convenienceId)
            {
                case CardHubConvenienceId.Activate:
                    await _navigationProvider.PushToAsync<ActivateCardViewModel, CardHubCard>(CurrentCard);
                    IsBackButtonaAction = true;
                    break;
                case CardHubConvenienceId.Replace:
                    await _navigationProvider.PushToAsync<ReplaceCardViewModel, CardHubCard>(CurrentCard);
                    IsBackButtonaAction = true;
                    break;
                case CardHubConvenienceId.AddNew:
                    await _navigationProvider.PushToAsync<AddCheckCardViewModel, CardHubCard>(CurrentCard);
                    IsBackButtonaAction = true;
                    break;
                case CardHubConvenienceId.Payments:
                    // Payments opens the payments landing page when the module is available. When
                    // it is unavailable, CheckModuleAvailability shows the alert. When the feature
                    // flag is off, nothing happens.
                    if (_configurationProvider.IsFeatureAvailable(Feature.CreditCardPayments))
                    {
                        // The flag is set before the availability check, so it is true even when
                        // only the unavailable alert is shown.
                        IsBackButtonaAction = true;
                        if (CheckModuleAvailability())
                            await _navigationProvider.PushToAsync<CreditCardPaymentsLandingViewModel, CardHubCard>(CurrentCard);
                    }
                    break;
                // The user must pass the high-risk authorization first, and only its success
                // callback starts provisioning.
                case CardHubConvenienceId.DigitalWallet:
                    _highRiskActivityProvider.Authorize(
                        "addto_wallet",
                        null,
                        "Digital Wallet - ",
                        "mob|digital wallet|confirm your identity otp",
                        "mob|digital wallet|enter your otp",
                        new Action<string>(ticket =>
                        {
                            // Shows the busy dialog that the later SDK callbacks close on every
                            // path except the MFA timeout retry.
                            ShowBusyDialog(_busyPageProvider);
                            // Passes the nonce cached by an earlier InitializationSuccess. On the
                            // first attempt it is whatever the card already holds, or null without
                            // a card.
                            _visaProvider.InitializePushProvisioning(CurrentCard?.CachedSignedNonce, false);
                        }),
                        new Action<AuthenticationError>(error =>
                        {
                            // Any authentication failure shows the same fixed "unable to process"
                            // alert.
                            Alert = new Alert
                            {
                                Title = AppResources.Error_Title,
                                Message = AppResources.UnableToProcess,
                                AcceptButtonText = AppResources.Caps_OK_Button_Text
                            };
                        }));
                    break;
            }
        }

        #endregion

        #region AccountHub Methods

        /// <summary>
        /// Loads the cards passed from quick links and prepares the per-card Ada strings. Call it
        /// before CardSelectionChanged, which indexes Cards by position.
        /// </summary>
        public override Task<Alert> InitializeAsync(object parameter)
        {
            // Any other parameter type leaves Cards, CarouselPosition and the quick-links flag
            // unchanged.
            if (parameter is CardHubList quickLinks)
            {
                Cards = quickLinks.Cards;
                CarouselPosition = quickLinks.Position;
                IsNavigatingFromQuickLinks = quickLinks.IsNavigatingFromQuickLinks;
            }

            // With no cards, none of the carousel state is set and only the base initialization
            // runs.
            if (Cards?.Any() == true)
            {
                CardCount = Cards.Count;

                // Arrows and indicators show only with two or more cards. The left arrow is left
                // to CardSelectionChanged.
                RightArrowVisibility = Cards.Count > 1;

                IndicatorVisibility = Cards.Count > 1;

                // CarouselPosition must be a valid index into Cards here. For example, position 1
                // of 3 cards selects the second card.
                CurrentCard = Cards[CarouselPosition];

                // Running index used to make each card's automation id unique.
                int i = 0;
                foreach (var card in Cards)
                {
                    // The four digits are read one by one, so LastFourDigit needs at least four
                    // characters.
                    var cardNumbers = card.LastFourDigit.ToCharArray();
                    var accountNumbers = card?.Account?.MaskedNumber?.ToCharArray();

                    // Cards that are not activated get the not-activated text in front. Otherwise
                    // the two formats match: type, "ending in", the four digits and the embossed
                    // name.
                    if (card.NotActivatedVisibility)
                    {
                        card.CardImageAdaText = string.Format("{0} {1} {2} {3} {4} {5} {6}. Card Name: {7}", _languageProvider["CardHubCardNotAcivatedAdaText"], card.Type.GetDescription(), _languageProvider["CardHubCardEndingInAdaText"], cardNumbers[0], cardNumbers[1], cardNumbers[2], cardNumbers[3], card.EmbossedName);
                        // Appends the index to the id, for example an id "Card" on the second card
                        // becomes "Card1". A second InitializeAsync call on the same cards appends
                        // again.
                        card.CardImageAutomationId += i.ToString();
                    }
                    else
                    {
                        card.CardImageAdaText = string.Format("{0} {1} {2} {3} {4} {5}. Card Name: {6}", card.Type.GetDescription(), _languageProvider["CardHubCardEndingInAdaText"], cardNumbers[0], cardNumbers[1], cardNumbers[2], cardNumbers[3], card.EmbossedName);
                        card.CardImageAutomationId += i.ToString();
                    }

                    // Characters 1 to 4 of the masked account number are spoken one at a time, and
                    // character 0 is skipped. This is skipped without a masked number, which
                    // otherwise needs at least five characters.
                    if (accountNumbers != null)
                        card.CardTitleAdaText = string.Format("{0} {1} {2} {3} {4} {5}", card.Account.ProductName, _languageProvider["CardHubEndingInAdaText"], accountNumbers[1], accountNumbers[2], accountNumbers[3], accountNumbers[4]);
                    // The index follows the position in Cards, matching the carousel order.
                    i++;


                }
            }
            // The base implementation supplies the Alert task that is returned.
            return base.InitializeAsync(parameter);
        }

        /// <summary>
        /// Called when the carousel settles on a card. It moves accessibility focus, renews the
        /// session and copies the card's data into the bound properties.
        /// </summary>
        public void CardSelectionChanged(CardHubCard card)
        {
            // The flags move from the previous slot to the current CarouselPosition, which is read
            // here before it is set from card.Index below.
            if (Cards?.Any() == true)
            {
                Cards[PreviousPosition].AccessibilityEnabled = false;
                Cards[PreviousPosition].SetTitleAdaFocus = false;
                Cards[CarouselPosition].AccessibilityEnabled = true;
                Cards[CarouselPosition].SetTitleAdaFocus = true;
                // Remembers this slot so the next call can clear its flags.
                PreviousPosition = CarouselPosition;
            }

            // A null card only moves the accessibility flags and changes nothing else.
            if (card != null)
            {
                // Renew the session while it is still alive
                if (_session.IsAlive)
                {
                    _session.Renew();
                }
                
                // The tile collections are taken from the card itself, so each card brings its own
                // security and convenience actions.
                SecurityItems = card.SecurityItems;
                ConvenienceItems = card.ConvenienceItems;

                CardImageAutomationId = card.CardImageAutomationId;

                // The convenience section is shown only when the card has at least one convenience
                // tile.
                ConvenienceVisibility = ConvenienceItems?.Any() == true;

                AccountsDetail = card.Account;
                // These first visibility values are overridden below for expense and credit cards,
                // which always show both.
                AvailableBalanceVisibility = !string.IsNullOrWhiteSpace(card.AvailableBalance);
                AvailableCreditVisibility = !string.IsNullOrWhiteSpace(card.AvailableCredit);

                AccountName = card.LinkedAccountBank;
                CurrentCard = card;
                // The card's own index wins over the current position. Arrows and the analytics
                // page number follow from it.
                CarouselPosition = card.Index;
                CardTypeName = card.Type.GetDescription().ToUpper();
                // Inactive cards show the type label in gray, and all others in white.
                CardTypeColor = card.NotActivatedVisibility ? Color.Gray : Color.White;

                // With three cards at index 2, the right arrow hides and the left shows; at index
                // 0 it is the other way round.
                RightArrowVisibility = CarouselPosition != Cards.Count - 1;
                LeftArrowVisibility = CarouselPosition != 0;
                // The title text uses characters 1 to 4 of the masked account number, so it is
                // rebuilt only when a masked number exists.
                if (card.Account?.MaskedNumber != null)
                {
                    var accountNumbers = card.Account.MaskedNumber.ToCharArray();

                    // Uses the account stored in AccountsDetail above, which is card.Account.
                    CardTitleAdaText = string.Format("{0} {1} {2} {3} {4} {5}", AccountsDetail.ProductName, _languageProvider["CardHubEndingInAdaText"], accountNumbers[1], accountNumbers[2], accountNumbers[3], accountNumbers[4]);
                    GoToLinkTextForAda = _languageProvider["Goto_CardHubADA"] + " " + CardTitleAdaText;
                }
                // Combines the title and image texts built in InitializeAsync.
                CardImageAutomationName = card.CardTitleAdaText + ". " + card.CardImageAdaText;

                // Expense and credit cards show the current balance with the available credit.
                // Other cards show only the available balance.
                if (card.Type == CardType.Expense || card.Type == CardType.Credit)
                {
                    AvailableBalanceVisibility = true;
                    AvailableCreditVisibility = true;
                    BalanceTitle = _languageProvider["CardHub_CurrentBalance"];
                    AvailableBalance = card.CurrentBalance;
                    AvailableCredit = card.AvailableCredit;
                    // A minus sign becomes the localized negative word, and the text is split at
                    // '.': "-$12.34" gives [negative word + "$12", "34"].
                    AvailableBalanceForADA = AvailableBalance?.Replace("-", _languageProvider["Text_Negative"]).Split('.');
                    // The spoken texts are built only when both amounts exist.
                    if (AvailableCredit != null && AvailableBalanceForADA != null)
                    {
                        AvailableCreditForADA = AvailableCredit.Replace("-", _languageProvider["Text_Negative"]).Split('.');
                        double availableBalanceFractionalPart;
                        // A cents part that parses above zero is spoken: "$12.34" reads as the
                        // title, " 12 dollars 34 cents". "$50.00" parses to 0 and reads as "50
                        // dollars". The '$' is replaced by a space.
                        AvailableBalanceTextForAda = double.TryParse(AvailableBalanceForADA[1], out availableBalanceFractionalPart) && availableBalanceFractionalPart > 0
                            ? BalanceTitle + " " + AvailableBalanceForADA[0].Replace("$", " ") + " dollars " + AvailableBalanceForADA[1] + " cents"
                            : BalanceTitle + " " + AvailableBalanceForADA[0].Replace("$", " ") + " dollars";
                        double availableCreditFractionalPart;
                        AvailableCreditTextForAda = double.TryParse(AvailableCreditForADA[1], out availableCreditFractionalPart) && availableCreditFractionalPart > 0
                            ? _languageProvider["CardHub_AvailableCredit"] + " " + AvailableCreditForADA[0].Replace("$", " ") + " dollars " + AvailableCreditForADA[1] + " cents"
                            : _languageProvider["CardHub_AvailableCredit"] + " " + AvailableCreditForADA[0].Replace("$", " ") + " dollars";

                    }
                }

                else
                {
                    // For other card types the title is the available balance, and the credit row
                    // is hidden.
                    AvailableBalance = card.AvailableBalance;
                    AvailableCreditVisibility = false;
                    BalanceTitle = _languageProvider["CardHub_AvailableBalance"];
                    // The split result needs a second element, so the amount is expected to
                    // contain a '.'.
                    if (AvailableBalance != null)
                    {
                        AvailableBalanceForADA = AvailableBalance.Replace("-", _languageProvider["Text_Negative"]).Split('.');
                        double availableBalanceFractionalPart;
                        AvailableBalanceTextForAda = double.TryParse(AvailableBalanceForADA[1], out availableBalanceFractionalPart) && availableBalanceFractionalPart > 0
                            ? BalanceTitle + " " + AvailableBalanceForADA[0].Replace("$", " ") + " dollars " + AvailableBalanceForADA[1] + " cents"
                            : BalanceTitle + " " + AvailableBalanceForADA[0].Replace("$", " ") + " dollars";
                    }
                }

                // The account subtype is stored on the static analytics provider before the page
                // view is tracked, and reads card.Account without a null check.
                AnalyticsServiceProvider.AccountSubTypeForCard = card.Account.NolbAccountType.ToString();
                // Page names are 1-based: position 0 is tracked as "mob|cards|manage cards 1".
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|cards|manage cards" + " " + (CarouselPosition + 1), "cards");

            }

        }

        /// <summary>
        /// Checks the module availability
        /// </summary>
        /// <returns>true if module is available, otherwise false</returns>
        protected bool CheckModuleAvailability()
        {
            // Availability is checked for the external-account credit card payments module, which
            // the Payments tile depends on.
            var availabilityStatus = _moduleAvailabilityProvider.IsModuleAvailable(Module.CreditCardPayments_ExtAccts);
            if (!availabilityStatus.IsAvailable)
            {
                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = availabilityStatus.Message,
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"].ToUpper()
                };
                // The alert shows the provider's message with an upper-cased OK label, and the
                // caller skips navigation.
                return false;
            }

            return true;
        }
        #endregion
    }
}
