/*
 * Drives the terms dialog that turns on biometric login. InitializeAsync keeps an optional bool
 * parameter that picks which analytics page a success is tracked against, subscribes to the start
 * and end activity-indicator messages so a busy dialog shows while work runs, and reports that the
 * terms were presented. Declining reports the event and closes the dialog. Accepting checks that
 * biometrics are available, then calls the Syvaren registration, whose callback stores the
 * enrollment flags or shows an error, reports the outcome and closes the dialog, after which the
 * opener reads IsEnrolled.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.Contracts;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.Settings
{
    public class BiometricTermsDialogViewModel : BaseViewModel
    {
        private readonly IReportingService _reportingService;
        private readonly INavigationProvider _navigationProvider;
        private readonly IBiometricAuthProvider _biometricProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly IStorageProvider _storageProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly ISession _session;
        private readonly IAlertProvider _alertProvider;
        private readonly IBusyPageProvider _busyPageProvider;
        private readonly ISyvarenProvider _syvarenProvider;
        /// <summary>
        /// Null when the initialization parameter is not a bool; only a value of true sends the
        /// success analytics to the login page.
        /// </summary>
        private bool? _reportBiometricToggleAtLogin;

        private bool _biometricActivated;
        /// <summary>
        /// Starts true so Accept can be used; EnrollBiometric sets it false while a registration is
        /// in flight and the callback sets it back to true, which keeps repeated taps from starting
        /// a second registration.
        /// </summary>
        private bool _isAcceptAccessible = true;

        public BiometricTermsDialogViewModel(INavigationProvider navigationProvider, ILanguageProvider languageProvider,
            IBiometricAuthProviderFactory biometricAuthProviderFactory, IStorageProvider storageProvider,
            IReportingService reportingService, IDeviceInfoProvider deviceInfoProvider,
            ICryptoProvider cryptoProvider, ISession session, IAlertProvider alertProvider,
            IBusyPageProvider busyPageProvider, ISyvarenProvider syvarenProvider) : base(session)
        {
            CloseButtonAdaText = languageProvider["Biometric_Close_Button_Ada"];

            // On iOS the accessibility text for the close button gets the double-tap hint appended
            // after the base label.
            if (Device.RuntimePlatform == Device.iOS)
            {
                CloseButtonAdaText = $"{CloseButtonAdaText} {languageProvider["DoubleTapToActivate"]}";
            }

            DeclineCommand = CreateCommandAsync(Decline, true);
            AcceptCommand = CreateCommandAsync(EnrollBiometric, true);

            AutoFocusOnCloseButton = false;

            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;
            // The platform biometric provider is taken from the factory once and reused for every
            // availability check.
            _biometricProvider = biometricAuthProviderFactory.GetBiometricProvider();
            _storageProvider = storageProvider;
            _reportingService = reportingService;
            _deviceInfoProvider = deviceInfoProvider;
            _cryptoProvider = cryptoProvider;
            _session = session;
            _alertProvider = alertProvider;
            _busyPageProvider = busyPageProvider;
            _syvarenProvider = syvarenProvider;
        }

        public ICommand DeclineCommand { get; private set; }

        public ICommand AcceptCommand { get; private set; }

        /// <summary>
        /// Set only in the success branch of the registration callback, so it stays false after a
        /// decline, an unavailable device or any registration error.
        /// </summary>
        public bool IsEnrolled { get; private set; }

        public bool BiometricActivated
        {
            get => _biometricActivated;
            set => SetProperty(ref _biometricActivated, value);
        }

        public bool IsAcceptAccessible
        {
            get => _isAcceptAccessible;
            set => SetProperty(ref _isAcceptAccessible, value);
        }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // The "as bool?" cast yields null for a null parameter or a non-bool one, so those
            // cases are tracked as settings-page enrollments.
            _reportBiometricToggleAtLogin = parameter as bool?;

            // Both subscriptions use localized strings as message keys, and EnrollBiometric sends
            // and Dispose unsubscribes with the same lookups, so all three places must resolve to
            // identical keys.
            MessagingCenter.Subscribe<object>(this, _languageProvider["Start_ActivityIndicator"], (sender) =>
            {
                ShowBusyDialog(_busyPageProvider);
            });
            MessagingCenter.Subscribe<object>(this, _languageProvider["End_ActivityIndicator"], (sender) =>
            {
                CancelBusyDialog();
            });

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|settings|biometric terms and conditions", "settings", null, null);
            AnalyticsServiceProvider.TrackActionForToolTrack("biometric id terms and conditions", "start", "settings");

            // InvokeMethod wraps the report; the BaseModel returned marks the work as successful
            // once the report call completes.
            await InvokeMethod(async () =>
            {
                await _reportingService.ReportingServiceMoreInfo(EventType.BiometricIdTAndCPresented, null, null,
                    udid: _deviceInfoProvider.Udid,
                    appVersion: _deviceInfoProvider.AppVersion,
                    deviceType: _deviceInfoProvider.DeviceType,
                    isRootedEncrypted: _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                    userAgent: _deviceInfoProvider.UserAgent,
                    deviceOsVersion: _deviceInfoProvider.DeviceOsVersion);

                return new BaseModel()
                {
                    IsSuccessful = true
                };
            });

            return await Task.FromResult<Alert>(null);
        }
        public async Task Decline()
        {
            await InvokeMethod(async () =>
            {
                await _reportingService.ReportingServiceMoreInfo(EventType.BiometricIdTAndCDeclined, null, null,
                    udid: _deviceInfoProvider.Udid,
                    appVersion: _deviceInfoProvider.AppVersion,
                    deviceType: _deviceInfoProvider.DeviceType,
                    isRootedEncrypted: _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                    userAgent: _deviceInfoProvider.UserAgent,
                    deviceOsVersion: _deviceInfoProvider.DeviceOsVersion);

                return new BaseModel()
                {
                    IsSuccessful = true
                };
            });

            // The dialog closes only after the decline report has been awaited; the analytics page
            // and action are set afterwards.
            await _navigationProvider.CloseDialog(this);

            AnalyticsServiceProvider.CurrentPage = "mob|settings|biometric terms and conditions";
            AnalyticsServiceProvider.TrackActionForToolTrack("biometric id terms and conditions", "decline", "settings");
        }

        internal async Task EnrollBiometric()
        {
            // Availability is checked before the busy indicator starts, so the indicator is never
            // shown when the provider call itself is slow.
            var isAvailable = await _biometricProvider.IsBiometricAuthAvailable();

            MessagingCenter.Send<object>(this, _languageProvider["Start_ActivityIndicator"]);

            if (!isAvailable)
            {
                // The error alert is awaited before the failure is reported, the indicator is
                // ended and the dialog is closed.
                await HandleEnrollmentError(Messages.BiometricAuthEnrolledFailed_NotActivated);

                _reportingService.ReportingServiceMoreInfo(EventType.BiometricIdTAndCAcceptedFailed, null, "Biometric Authentication not available.",
                    udid: _deviceInfoProvider.Udid,
                    appVersion: _deviceInfoProvider.AppVersion,
                    deviceType: _deviceInfoProvider.DeviceType,
                    isRootedEncrypted: _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                    userAgent: _deviceInfoProvider.UserAgent,
                    deviceOsVersion: _deviceInfoProvider.DeviceOsVersion);

                MessagingCenter.Send<object>(this, _languageProvider["End_ActivityIndicator"]);

                await _navigationProvider.CloseDialog(this);
            }
            else
            {
                // The registration payload carries the device id and user agent; because of the
                // null-conditional access, a missing device provider gives null values rather than
                // an exception at this point.
                var valueDictionary = new Dictionary<object, object>();

                valueDictionary.Add("udid", _deviceInfoProvider?.Udid);
                valueDictionary.Add("UserAgent", _deviceInfoProvider?.UserAgent);

                IsAcceptAccessible = false;

                // Registration completes through this callback, so EnrollBiometric can return
                // before enrollment finishes; every later step, including closing the dialog, runs
                // inside it.
                _syvarenProvider.BiometricsRegistration(valueDictionary, new Dictionary<object, object>(), async (result, error) =>
                {
                    // The report detail is the result text on success and the error text on
                    // failure.
                    string data = error == null
                        ? result?.ToString()
                        : error?.ToString();
                    EventType eventType;

                    if (error == null)
                    {
                        eventType = EventType.BiometricIdTAndCAccepted;
                        IsEnrolled = true;
                        // Storing the enrollment flags happens here, after IsEnrolled is set and
                        // before the report and the dialog close.
                        HandleEnrollmentResult();
                    }
                    // code - 16 = Device does not have a fingerprint/biometric setup.
                    else if (error.code == Syvaren.AuthenticationErrorCode.BIOMETRIC_NOT_ACTIVATED)
                    {
                        eventType = EventType.BiometricIdTAndCAcceptedFailed;
                        await HandleEnrollmentError(Messages.BiometricAuthEnrolledFailed_NotActivated);
                    }
                    else
                    {
                        eventType = EventType.BiometricIdTAndCAcceptedFailed;

                        if (error.dataJson != null)
                        {
                            // Walks failure_data, then reason, then data, then Error_Code; each
                            // null-conditional step yields null when a level is missing, while a
                            // dataJson that is not a JSON object makes JObject.Parse throw.
                            var reason = JObject.Parse(error.dataJson)?["failure_data"]?["reason"]?["data"]?["Error_Code"];

                            // When Error_Code is "3009" the Biometric_RootedError alert is shown
                            // with an upper-cased button; any other code, or none, falls back to
                            // the generic login-failure message.
                            if (reason != null && reason.ToString().Equals("3009"))
                            {
                                await _alertProvider.DisplayAlertAsync(
                                    _languageProvider["Error_Title"],
                                    _languageProvider["Biometric_RootedError"],
                                    _languageProvider["Error_ButtonText_Ok"].ToUpper());
                            }
                            else
                            {
                                await HandleEnrollmentError(Messages.BiometricAuthEnrolledFailed_ServiceFailedOnLogin);
                            }
                        }
                        else
                        {
                            await HandleEnrollmentError(Messages.BiometricAuthEnrolledFailed_ServiceFailedOnLogin);
                        }
                    }

                    // Accept is re-enabled on every outcome before the report is sent and the
                    // dialog closes.
                    IsAcceptAccessible = true;
                    _reportingService.ReportingServiceMoreInfo(eventType, null, data,
                        udid: _deviceInfoProvider.Udid,
                        appVersion: _deviceInfoProvider.AppVersion,
                        deviceType: _deviceInfoProvider.DeviceType,
                        isRootedEncrypted: _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                        userAgent: _deviceInfoProvider.UserAgent,
                        deviceOsVersion: _deviceInfoProvider.DeviceOsVersion);

                    // Ending the indicator here matches the start sent before registration, on
                    // success and failure alike.
                    MessagingCenter.Send<object>(this, _languageProvider["End_ActivityIndicator"]);

                    await _navigationProvider.CloseDialog(this);
                });
            }
        }

        /// <summary>
        /// Broadcasts the enum name as a message, then maps it to localized text; an enum value not
        /// handled by the switch leaves the text empty, and the alert is still shown.
        /// </summary>
        private async Task HandleEnrollmentError(Messages messages)
        {
            MessagingCenter.Send<object>(this, messages.ToString());

            var errorMessage = string.Empty;

            switch (messages)
            {
                case Messages.BiometricAuthEnrolledFailed_NotActivated:
                    errorMessage = _languageProvider["BiometricID_BioNotActivatedOnDeviceOS"];
                    break;
                case Messages.BiometricAuthEnrolledFailed_ServiceFailedOnLogin:
                    // The exact runtime type is compared, so only a BiometricViewModel on top gets
                    // the preferences wording; a subclass or any other view model gets the login
                    // wording.
                    errorMessage = _navigationProvider.CurrentViewModel.GetType() == typeof(BiometricViewModel) ? _languageProvider["BiometricID_ServiceFailedOnPreferences"] : _languageProvider["BiometricID_ServiceFailedOnLogin"];
                    break;
                case Messages.BiometricAuthEnrolledFailed_ServiceFailed:
                    errorMessage = _languageProvider["BiometricID_ServiceFailedOr9999"];
                    break;
            }

            await _alertProvider.DisplayAlertAsync(
                _languageProvider["Error_Title"],
                errorMessage,
                _languageProvider["Error_ButtonText_Ok"]);
        }

        /// <summary>
        /// Writes the enrollment flag, the terms-shown flag and the session user id to secure
        /// storage; BiometricViewModel treats the user as enrolled only when that stored id matches
        /// the session user.
        /// </summary>
        private async Task HandleEnrollmentResult()
        {
            _storageProvider.Set("EnrolledInBiometricLogin", true);
            _storageProvider.Set("HaveShownInitialTermsAndConditions", true);
            await _storageProvider.SecureSet("UserId", _session.UserId);

            MessagingCenter.Send<object>(this, Messages.BiometricAuthEnrolled.ToString());

            // Only an explicit true routes to the login analytics; false or null route to
            // settings.
            if (_reportBiometricToggleAtLogin == true)
            {
                AnalyticsServiceProvider.CurrentPage = "mob|login|biometric id";
                AnalyticsServiceProvider.TrackActionForToolTrack("toggle on:biometric id", "complete", "login");
            }
            else
            {
                AnalyticsServiceProvider.CurrentPage = "mob|settings|biometric terms and conditions";
                AnalyticsServiceProvider.TrackActionForToolTrack("biometric id terms and conditions", "complete", "settings");
            }
        }

        /// <summary>
        /// Removes the two activity-indicator subscriptions added in InitializeAsync, using the
        /// same localized keys.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            MessagingCenter.Unsubscribe<object>(this, _languageProvider["Start_ActivityIndicator"]);
            MessagingCenter.Unsubscribe<object>(this, _languageProvider["End_ActivityIndicator"]);
        }
    }
}
