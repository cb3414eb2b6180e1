/*
 * Backs the screen where a user adds one card to the digital wallets available on the current
 * platform. InitializeAsync reads the card passed in as the navigation parameter, builds its
 * display and accessibility text, and splits that platform's wallets into active and inactive
 * collections. Choosing a wallet does one of two things: if it is a Google wallet that lists a
 * Current device, the wallet is blocked and a call-us alert is shown; otherwise the wallet is
 * stored in _setupDigitalWallet and handed to the Visa provider to start provisioning. The
 * provider reports back through the HandleError and CardProvisioningSuccess callbacks wired up in
 * the constructor, so InitializeAsync must run before any wallet is chosen.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.CardHub;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalreRex.Enums;
using TalreRex.Helpers;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.Cards
{
    public class DigitalWalletViewModel : BaseViewModel
    {
        readonly INavigationProvider _navigationProvider;
        readonly ICardHubService _cardHubService;
        readonly ILanguageProvider _languageProvider;
        readonly IConfigurationProvider _configurationProvider;
        readonly IDeviceInfoProvider _deviceInfoProvider;
        readonly IReportingService _reportingService;
        readonly IVisaProvider _visaProvider;
        readonly IAlertProvider _alertProvider;
        readonly ICryptoProvider _cryptoProvider;
        readonly IAppSettingsProvider _appSettingsProvider;
        readonly IThreadingProvider _threadingProvider;
        string _cardnameWithNumber;
        CardHubCard _card;
        ObservableCollection<DigitalWallet> _activeDigitalWallets;
        ObservableCollection<DigitalWallet> _inActiveDigitalWallets;
        /// <summary>
        /// Holds the wallet last passed to StartCardProvisioning. CardProvisioningSuccess moves
        /// this wallet from the inactive to the active collection; Remove finds it by equality
        /// within InActiveDigitalWallets.
        /// </summary>
        DigitalWallet _setupDigitalWallet;
        string _cardNameWithNumberADA;
        string _learnMoreLinkADA;

        public DigitalWalletViewModel(ICardHubService cardHubService,
            ILanguageProvider languageProvider,
            ICryptoProvider cryptoProvider,
            INavigationProvider navigationProvider,
            IConfigurationProvider configurationProvider,
            ISession session,
            IDeviceInfoProvider deviceInfoProvider,
            IVisaProvider visaProvider,
            IAlertProvider alertProvider,
            IAppSettingsProvider appSettingsProvider,
            IReportingService reportingService,
            IThreadingProvider threadingProvider) : base(session, reportingService, deviceInfoProvider, cryptoProvider)
        {
            _cardHubService = cardHubService;
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _configurationProvider = configurationProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _visaProvider = visaProvider;
            _alertProvider = alertProvider;
            _appSettingsProvider = appSettingsProvider;
            _reportingService = reportingService;
            _cryptoProvider = cryptoProvider;
            _threadingProvider = threadingProvider;

            // The title joins two translated fragments with a single space.
            PageTitle = $"{_languageProvider[TranslationKey.CardServices_DigitalWalletText1]} {_languageProvider[TranslationKey.CardServices_DigitalWalletText2]}";

            LearnMoreDigitalCommand = CreateCommandAsync(async () =>
            {
                await LearnMoreDigital();
            });

            SetupDigitalWalletCommand = CreateRelayCommand<DigitalWallet>((digitalWallet) =>
            {
                SetupDigitalWallet(digitalWallet);
            });

            // These two callbacks are the only way provisioning results reach this view model.
            // Without them, StartCardProvisioning would produce no alert, report or collection
            // change here.
            _visaProvider.HandleError = HandleError;
            _visaProvider.CardProvisioningSuccess = CardProvisioningSuccess;

            // Analytics are sent from the constructor, so every new instance records the page load
            // and the link click, even before InitializeAsync.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|digital wallet|set up", "cards");
            AnalyticsServiceProvider.TrackActionForLinkClick("mob|cards|digital wallet", string.Empty, "mob|digital wallet|set up", "cards");

            // The three translated pieces are joined with bare commas and no spaces.
            LearnMoreLinkADA = _languageProvider[TranslationKey.Digital_Wallet_LearnMore_Text] + "," + _languageProvider[TranslationKey.AdaLink] + "," + _languageProvider[TranslationKey.DoubleTapToActivate];
        }

        public string CardNameWithNumber
        {
            get { return _cardnameWithNumber; }
            set { SetProperty(ref _cardnameWithNumber, value); }
        }

        public CardHubCard Card
        {
            get { return _card; }
            set { SetProperty(ref _card, value); }
        }

        public ObservableCollection<DigitalWallet> ActiveDigitalWallets
        {
            get { return _activeDigitalWallets; }
            set { SetProperty(ref _activeDigitalWallets, value); }
        }

        public ObservableCollection<DigitalWallet> InActiveDigitalWallets
        {
            get { return _inActiveDigitalWallets; }
            set { SetProperty(ref _inActiveDigitalWallets, value); }
        }

        public string CardNameWithNumberADA
        {
            get { return _cardNameWithNumberADA; }
            set { SetProperty(ref _cardNameWithNumberADA, value); }
        }

        public string LearnMoreLinkADA
        {
            get { return _learnMoreLinkADA; }
            set { SetProperty(ref _learnMoreLinkADA, value); }
        }

        public ICommand LearnMoreDigitalCommand { get; private set; }

        public ICommand SetupDigitalWalletCommand { get; private set; }

        async Task LearnMoreDigital()
        {
            // The click is tracked only after OpenUri's task completes. If opening the URL throws,
            // no analytics event is sent.
            await _navigationProvider.OpenUri(_appSettingsProvider.GetSetting<string>(AppSettingName.DigitalWalletLearnMoreUrl));
            AnalyticsServiceProvider.TrackActionForLinkClick("mob|digital wallet set up|learn more about digital wallets", string.Empty, "mob|digital wallet|set up", "cards");
        }

        private void SetupDigitalWallet(DigitalWallet digitalWallet)
        {
            // The `?.Any(...) == true` form treats a null SupportedDevice list as false. Such a
            // wallet falls through to normal provisioning, as do wallets that are not Google.
            if (digitalWallet.IsGoogleWallet && digitalWallet.SupportedDevice?.Any(device => device.DeviceType == DeviceType.Current) == true)
            {
                // Only the first Current device and the first Paired device are read. A missing
                // device gives a null status, which interpolates as empty: with phone status A and
                // no paired device, the message is "A-. ".
                var mobilePhoneDevice = digitalWallet.SupportedDevice?.FirstOrDefault(device => device.DeviceType == DeviceType.Current);
                var mobilePhoneTokenStatus = mobilePhoneDevice?.TokenStatus;
                var wearablesTokenStatus = digitalWallet.SupportedDevice?.FirstOrDefault(device => device.DeviceType == DeviceType.Paired)?.TokenStatus;
                string errorMessage = $"{mobilePhoneTokenStatus}-{wearablesTokenStatus}. ";

                // The rooted flag is sent as the encrypted lowercase text "true" or "false", the
                // same way as in the two reports in CardProvisioningSuccess.
                _reportingService.ReportingServiceMoreInfo(EventType.DeviceTokenStatusGoogleBlocked, null, errorMessage, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                        _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);

                var supportPhoneNumber = _appSettingsProvider.GetSetting<string>(AppSettingName.CustomerSupportPhoneNumber);
                // The action dials the configured support number through a tel: URI. The OpenUri
                // task is not awaited.
                Action responseAction = () => { _navigationProvider.OpenUri($"tel:{supportPhoneNumber}"); };

                // This branch only sets Alert and reports. StartCardProvisioning is never called
                // and _setupDigitalWallet is left unchanged.
                Alert = new Alert
                {
                    Message = _languageProvider[TranslationKey.Digital_Wallet_Generic_Error],
                    AcceptButtonText = AppResources.Call_Us,
                    CancelButtonText = AppResources.ButtonText_Cancel,
                    ResponseAction = responseAction
                };
            }
            else
            {
                // The wallet is stored before provisioning starts, so the success callback knows
                // which entry to move.
                _setupDigitalWallet = digitalWallet;
                // The lowercased wallet name becomes part of the action name. A null Name would
                // throw before provisioning starts.
                AnalyticsServiceProvider.TrackActionForLinkClick($"mob|digital wallet set up|{digitalWallet.SupportedWallet.Name.ToLower()}", string.Empty, AdobeAnalyticsConstants.DigitalWalletPageName, AdobeAnalyticsConstants.Cards);

                _visaProvider.StartCardProvisioning(digitalWallet.SupportedWallet.SupportedWalletCode, digitalWallet.SupportedWallet.Name);
            }
        }

        private void CardProvisioningSuccess(Caldeza.ISdk sender, WalletStatus walletStatus)
        {
            // Only the two blocked statuses count as failure. Every other ProvisionStatus goes to
            // the success branch.
            if (walletStatus.ProvisionStatus.In(ProvisionStatusType.BLOCKED, ProvisionStatusType.BLOCKED_BY_ISSUER))
            {
                // The same translated text is used for the alert and, with " Wallet Status: " and
                // the status appended, for the report.
                string errorMessage = _languageProvider[TranslationKey.Generic_Error];

                // The alert is set about 200 ms later in an un-awaited continuation. The report
                // below is therefore sent first, and this method returns without waiting for the
                // alert.
                Task.Delay(TimeSpan.FromMilliseconds(200)).ContinueWith(t =>
                {
                    Alert = new Alert
                    {
                        Message = errorMessage,
                        AcceptButtonText = AppResources.Error_ButtonText_Ok
                    };
                });

                _reportingService.ReportingServiceMoreInfo(EventType.CardProvisioningFailed, null, errorMessage + $" Wallet Status: {walletStatus.ProvisionStatus}", _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                    _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
            }
            else
            {
                // Moving the stored wallet updates both bound collections in place, rather than
                // rebuilding them as InitializeAsync does.
                InActiveDigitalWallets.Remove(_setupDigitalWallet);
                ActiveDigitalWallets.Add(_setupDigitalWallet);

                Task.Delay(TimeSpan.FromMilliseconds(200)).ContinueWith(t =>
                {
                    Alert = new Alert
                    {
                        Message = _languageProvider[TranslationKey.Digital_Wallet_Setup_Success],
                        AcceptButtonText = AppResources.Error_ButtonText_Ok
                    };
                });

                // The report text is "Success Wallet Status: " followed by the status. Like the
                // failure report, it is sent before the delayed alert.
                _reportingService.ReportingServiceMoreInfo(EventType.CardProvisioningSuccessful, null, "Success" + $" Wallet Status: {walletStatus.ProvisionStatus}", _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                    _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
            }
        }

        private void HandleError(DigitalWalletError digitalWalletError)
        {
            // An MFA timeout is recognised by matching the error's text against the translated
            // Mfa_Timeout string. In that case the card's cached signed nonce is cleared and the
            // last page is popped on the main thread, with no alert. This line throws if Card is
            // null.
            if (digitalWalletError.AlertMessage == _languageProvider[TranslationKey.Mfa_Timeout])
            {
                Card.CachedSignedNonce = null;
                _threadingProvider.BeginInvokeOnMainThread(async () =>
                {
                    await _navigationProvider.RemoveLastFromBackStackAsync();
                });
            }
            else if (digitalWalletError.ResponseAction != null)
            {
                Alert = new Alert()
                {
                    Title = digitalWalletError.ErrorTitle,
                    Message = digitalWalletError.AlertMessage,
                    AcceptButtonText = digitalWalletError.AcceptButtonText,
                    CancelButtonText = digitalWalletError.ErrorButtonText,
                    ResponseAction = digitalWalletError.ResponseAction
                };
            }
            else
            {
                Alert = new Alert()
                {
                    Title = digitalWalletError.ErrorTitle,
                    Message = digitalWalletError.AlertMessage,
                    AcceptButtonText = AppResources.Error_ButtonText_Ok
                };
            }
        }

        /// <summary>
        /// Returns the setup and active accessibility texts as Item1 and Item2 for the three
        /// push-provision codes. It returns null otherwise, which the filter in InitializeAsync
        /// never passes in, since only those codes are kept.
        /// </summary>
        private Tuple<string, string> GetADAWalletText(SupportedWalletCodeType walletName)
        {
            switch (walletName)
            {
                case SupportedWalletCodeType.SamsungPayPushProvision:
                    return new Tuple<string, string>(_languageProvider[TranslationKey.Digital_Wallet_Setup_Samusung_ADA], _languageProvider[TranslationKey.Digital_Wallet_Active_Samusung_ADA]);

                case SupportedWalletCodeType.GooglePayPushProvision:
                    return new Tuple<string, string>(_languageProvider[TranslationKey.Digital_Wallet_Setup_Gpay_ADA], _languageProvider[TranslationKey.Digital_Wallet_Active_Gpay_ADA]);

                case SupportedWalletCodeType.ApplePayPushProvision:
                    return new Tuple<string, string>(_languageProvider[TranslationKey.Digital_Wallet_Setup_Apple_ADA], _languageProvider[TranslationKey.Digital_Wallet_Active_Apple_ADA]);

                default:
                    return null;
            }
        }

        public async override Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // A parameter that is not a CardHubCard gives a null Card. The ?. operators protect
            // the name text, but indexing charArray and reading Card.SupportedWallets would then
            // throw.
            Card = parameter as CardHubCard;
            CardNameWithNumber = $"{Card?.Type.ToString()} Card {Card?.MaskedNumber}";
            var charArray = Card?.MaskedNumber?.ToCharArray();
            // Characters 1 to 4 of the masked number are spaced out one by one, so it needs at
            // least five characters. For example, "*1234" gives " 1 2 3 4" between the "ending in"
            // text and the heading.
            CardNameWithNumberADA = $"{Card?.Type.ToString()} " + $"{_languageProvider[TranslationKey.CardHubEndingInAdaText]}" + $" {charArray[1]}" + $" {charArray[2]}" + $" {charArray[3]}" + $" {charArray[4]}" + $", {_languageProvider[TranslationKey.AdaHeading]}";

            // Only Apple Pay is kept on iOS, and only Google Pay or Samsung Pay on Android. The
            // Select is lazy: each of the two Where calls below enumerates it again and creates
            // its own DigitalWallet objects.
            var walltes = Card.SupportedWallets
                .Where(wallet => (wallet.SupportedWalletCode == SupportedWalletCodeType.ApplePayPushProvision && Device.RuntimePlatform == Device.iOS) ||
                                 ((wallet.SupportedWalletCode == SupportedWalletCodeType.GooglePayPushProvision || wallet.SupportedWalletCode == SupportedWalletCodeType.SamsungPayPushProvision) && Device.RuntimePlatform == Device.Android))
                .Select(wallet =>
                new DigitalWallet
                {
                    IsActive = wallet.Active,
                    SupportedWallet = wallet,
                    WalletStatus = GetADAWalletText(wallet.SupportedWalletCode)
                });

            // The split follows each wallet's own Active flag. A card with no matching wallets
            // gives two empty collections.
            ActiveDigitalWallets = new ObservableCollection<DigitalWallet>(walltes.Where(wallet => wallet.IsActive));
            InActiveDigitalWallets = new ObservableCollection<DigitalWallet>(walltes.Where(wallet => !wallet.IsActive));

            // The method always returns a null Alert, so initialization never asks the caller to
            // show one.
            return await Task.FromResult(default(Alert));
        }
    }
}
