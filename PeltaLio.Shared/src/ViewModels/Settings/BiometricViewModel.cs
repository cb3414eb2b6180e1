/*
 * Backs the settings screen that holds the biometric-login toggle. Enrollment is read from
 * storage, needing an enrollment flag set to true and a securely stored user id that equals the
 * session user, and the toggle shows on only when the device also reports biometrics as activated.
 * State is reloaded on initialization and on every app resume; if the device is no longer
 * activated, the stored enrollment is deregistered. Switching on opens the terms dialog and copies
 * its IsEnrolled, while switching off calls the Syvaren deregistration, whose callback clears the
 * flag or restores the toggle and shows an error.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.Contracts;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Linq;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.ViewModels.SyvarenAuth;

namespace PeltaLio.Shared.ViewModels.Settings
{
    public class BiometricViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigator;
        private readonly ILanguageProvider _languageProvider;
        private readonly IBiometricAuthProvider _bioProvider;
        private readonly IStorageProvider _storageProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ISession _session;
        private readonly IReportingService _reportingService;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly ISyvarenProvider _syvarenProvider;
        private readonly IAlertProvider _alertProvider;
        private bool _isBiometricEnrolled;

        public BiometricViewModel(IBiometricAuthProviderFactory biometricAuthProviderFactory, INavigationProvider navigator,
            ILanguageProvider languageProvider, IStorageProvider storageProvider, ISession session,
            IDeviceInfoProvider deviceInfoProvider, IReportingService reportingService,
            ICryptoProvider cryptoProvider, ISyvarenProvider syvarenProvider, IAlertProvider alertProvider) : base(session)
        {
            _navigator = navigator;
            _languageProvider = languageProvider;
            _bioProvider = biometricAuthProviderFactory.GetBiometricProvider();
            _storageProvider = storageProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _session = session;
            _reportingService = reportingService;
            _cryptoProvider = cryptoProvider;
            _syvarenProvider = syvarenProvider;
            _alertProvider = alertProvider;

            PageTitle = _languageProvider["BiometricPageTitle"];
        }

        public bool IsBiometricEnrolled
        {
            get => _isBiometricEnrolled;
            set => SetProperty(ref _isBiometricEnrolled, value);
        }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // Enrollment is loaded before the message subscriptions, so the toggle state is set
            // when the page first renders.
            await LoadEnrollment();

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|settings|biometric id", "settings", null, null);

            MessagingCenter.Subscribe<object>(this, Messages.ApplicationOnResume.ToString(), (sender) =>
            {
                // Reloading on resume lets the toggle follow biometric changes the user made in
                // the device settings while the app was in the background.
                LoadEnrollment();
            });

            var busyPageProvider = AppContainer.Resolve<IBusyPageProvider>();

            MessagingCenter.Subscribe<Syvaren.ISyvarenSDK>(this, CustomUIHandler.Messages.StartActivityIndicator, (sender) =>
            {
                // The busy dialog opens only when no modal page is showing; if Navigation or
                // ModalStack is null, the lifted comparison null <= 0 is false, so nothing is
                // shown.
                if (Application.Current.MainPage.Navigation?.ModalStack?.Count <= 0)
                {
                    ShowBusyDialog(busyPageProvider);
                }
            });

            MessagingCenter.Subscribe<Syvaren.ISyvarenSDK>(this, CustomUIHandler.Messages.EndActivityIndicator, (sender) =>
            {
                if (Application.Current.MainPage.Navigation?.ModalStack?.Count <= 0)
                {
                    CancelBusyDialog();
                }
            });

            return await Task.FromResult<Alert>(null);
        }

        public override void Dispose()
        {
            // All three subscriptions are removed before the base class is disposed.
            MessagingCenter.Unsubscribe<object>(this, Messages.ApplicationOnResume.ToString());
            MessagingCenter.Unsubscribe<Syvaren.ISyvarenSDK>(this, CustomUIHandler.Messages.StartActivityIndicator);
            MessagingCenter.Unsubscribe<Syvaren.ISyvarenSDK>(this, CustomUIHandler.Messages.EndActivityIndicator);

            base.Dispose();
        }

        public async Task ChangeEnrollment(bool isEnrolling)
        {
            AnalyticsServiceProvider.CurrentPage = "mob|settings|biometric id";

            if (isEnrolling)
            {
                // Switching on when storage already shows enrollment for this user does nothing,
                // so the terms dialog is not shown again.
                var isAlreadyEnrolled = await IsEnrolledInBiometric(_session.UserId);

                if (!isAlreadyEnrolled)
                {
                    AnalyticsServiceProvider.TrackActionForToolTrack("toggle on:biometric id", "complete", "settings");
                    // The callback runs when the dialog closes and copies its IsEnrolled, so a
                    // declined or failed enrollment puts the toggle back off.
                    await _navigator.DisplayDialog<BiometricTermsDialogViewModel>(model =>
                    {
                        IsBiometricEnrolled = (model as BiometricTermsDialogViewModel).IsEnrolled;
                        return Task.CompletedTask;
                    });
                }
            }
            else
            {
                await UnenrollBiometric();
            }
        }

        /// <summary>
        /// For example, if the device reports not activated while storage still shows enrollment,
        /// deregistration is started; the toggle is then false whatever the stored state, because
        /// the activated check fails first.
        /// </summary>
        private async Task LoadEnrollment()
        {
            var biometricStatus = await _bioProvider.GetBiometricCapabilities();
            var isBiometricActivated = biometricStatus.IsActivated;

            if (!isBiometricActivated && await IsEnrolledInBiometric(_session.UserId))
            {
                await UnenrollBiometric();
            }

            // Short-circuit evaluation skips the storage checks when the device is not activated.
            IsBiometricEnrolled = isBiometricActivated && await IsEnrolledInBiometric(_session.UserId);
        }

        private async Task UnenrollBiometric()
        {
            // Switching off when nothing is stored for this user returns before any analytics or
            // deregistration.
            if (!await IsEnrolledInBiometric(_session.UserId))
            {
                return;
            }

            AnalyticsServiceProvider.TrackActionForToolTrack("toggle off:biometric id", "complete", "settings");

            var valueDictionary = new Dictionary<object, object>();
            // Deregistration sends only the user agent, unlike registration, which also sends the
            // device id.
            valueDictionary.Add("UserAgent", _deviceInfoProvider?.UserAgent);

            MessagingCenter.Send<object>(this, _languageProvider["Start_ActivityIndicator"]);

            _syvarenProvider.BiometricDeregistration(valueDictionary, new Dictionary<object, object>(), async (result, error) =>
            {
                if (error == null)
                {
                    // Only the flag is cleared; the stored user id remains, but
                    // IsEnrolledInBiometric now returns false because the flag reads false.
                    _storageProvider.Set("EnrolledInBiometricLogin", false);

                    MessagingCenter.Send<object>(this, Messages.BiometricAuthUnenrolled.ToString());
                }
                else
                {
                    // On failure the toggle is forced back on, because the device is still
                    // registered.
                    IsBiometricEnrolled = true;
                    // A rate-limit error gets the availability wording; every other error code
                    // gets the generic unable-to-process text.
                    var message = error.code == Syvaren.AuthenticationErrorCode.TOO_MANY_REQUESTS_RATE_LIMIT_EXCEEDED
                        ? _languageProvider["Availability_UnableToProcess"]
                        : _languageProvider["UnableToProcess"];
                    await _alertProvider.DisplayAlertAsync(_languageProvider["Error_Title"], message,
                        _languageProvider["Error_ButtonText_Ok"]?.ToUpper());
                    _reportingService.ReportingServiceMoreInfo(EventType.BiometricDeRegistrationFailed, null,
                        error?.ToJsonString(),
                        udid: _deviceInfoProvider.Udid,
                        appVersion: _deviceInfoProvider.AppVersion,
                        deviceType: _deviceInfoProvider.DeviceType,
                        isRootedEncrypted: _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                        userAgent: _deviceInfoProvider.UserAgent,
                        deviceOsVersion: _deviceInfoProvider.DeviceOsVersion);
                }

                // The indicator is ended on both paths, matching the start sent before the
                // deregistration call.
                MessagingCenter.Send<object>(this, _languageProvider["End_ActivityIndicator"]);
            });
        }

        /// <summary>
        /// All three checks must pass: a non-null user id with the flag key present, a secure
        /// UserId equal to it, and the flag reading true; a session user "a" with stored id "b"
        /// gives false even when the flag is true.
        /// </summary>
        private async Task<bool> IsEnrolledInBiometric(string userId)
        {
            var hasBiometricKey = userId != null && _storageProvider.ContainsKey("EnrolledInBiometricLogin");

            hasBiometricKey = hasBiometricKey && userId.Equals(await _storageProvider.SecureGet("UserId"));

            return hasBiometricKey && _storageProvider.Get<bool>("EnrolledInBiometricLogin");
        }
    }
}
