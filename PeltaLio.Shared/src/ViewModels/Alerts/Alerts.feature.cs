using System;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Settings;

namespace PeltaLio.Shared.ViewModels.Alerts
{
    /// <summary>
    /// Opens the alerts or notification center page in a web view through single sign-on,
    /// registering the device first and offering device management when registration does not
    /// succeed.
    /// </summary>
    public class AlertsViewModel : BaseViewModel
    {
        /// <summary>
        /// The language provider
        /// </summary>
        private readonly ILanguageProvider _languageProvider;

        /// <summary>
        /// The authentication service
        /// </summary>
        private readonly IAuthService _authService;

        /// <summary>
        /// The navigation provider
        /// </summary>
        private readonly INavigationProvider _navigationProvider;

        /// <summary>
        /// The manage devices ViewModel
        /// </summary>
        private readonly DevicesViewModel _devicesViewModel;

        /// <summary>
        /// The session
        /// </summary>
        private readonly ISession _session;

        /// <summary>
        /// The configuration provider
        /// </summary>
        private readonly IConfigurationProvider _configurationProvider;

        /// <summary>
        /// The source
        /// </summary>
        private Uri _source;

        /// <summary>
        /// The token
        /// </summary>
        private string _token;

        /// <summary>
        /// Returns the source
        /// </summary>
        public Uri Source
        {
            get => _source;
            set => SetProperty(ref _source, value);
        }

        /// <summary>
        /// Initialize the alerts view model
        /// </summary>
        /// <param name="languageProvider"> The language provider </param>
        /// <param name="authService"> The authentication service </param>
        /// <param name="navigationProvider"> The navigation provider </param>
        /// <param name="devicesViewModel"> The devices manage ViewModel </param>
        /// <param name="configurationProvider"> The configuration provider </param>
        /// <param name="session"> The session </param>
        public AlertsViewModel(ILanguageProvider languageProvider,
                               IAuthService authService,
                               INavigationProvider navigationProvider,
                               DevicesViewModel devicesViewModel,
                               IConfigurationProvider configurationProvider,
                               ISession session) : base(session)
        {
            _languageProvider = languageProvider;
            _authService = authService;
            _navigationProvider = navigationProvider;
            _devicesViewModel = devicesViewModel;
            _session = session;
            _configurationProvider = configurationProvider;
            // The title depends on whether the alerts feature is available, so the same page
            // serves both the alerts and the notification center.
            PageTitle = _configurationProvider.IsFeatureAvailable(Feature.Alerts) ? _languageProvider["AlertsPageTitle"] : _languageProvider["NotificationCenterPageTitle"];
        }

        /// <summary>
        /// Initialize the ViewModel.
        /// </summary>
        /// <param name="parameter"> nullable NotificationCenterDeepLink </param>
        /// <returns> An error alert if the page can not be opened, otherwise null </returns>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // A null parameter, or one whose text is not a NotificationCenterDeepLink name,
            // returns the error alert before any registration or sign-on call is made.
            if (!Enum.TryParse(parameter?.ToString(), out NotificationCenterDeepLink deepLink))
            {
                return new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["UnableToProcess"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"],
                };
            }

            // The registration state is kept from before the attempt so the later check can tell
            // whether this call's registration failed.
            bool isDeviceRegistered = _devicesViewModel.IsDeviceRegistered();
            if (!isDeviceRegistered)
            {
                // A failed registration does not stop the page; the sign-on still runs and the
                // failure is reported afterwards.
                await _devicesViewModel.RegisterDevice(null, true);
            }

            SingleSignOnResult result = null;
            // result stays null if the service call fails, which the empty-URL check below turns
            // into the error alert.
            await InvokeMethod(new ServiceMethod(async () =>
            {
                result = await _authService.GetNotificationCenterSso(deepLink);
                return result;
            }));

            if (!string.IsNullOrWhiteSpace(result?.Url))
            {
                Source = new Uri(result.Url);
                // The token is kept so Dispose can end the notification center session.
                _token = result.Token;
            }
            else
            {
                return new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["UnableToProcess"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"],
                };
            }

            // Only shown when the device was unregistered on entry and still is, and it is set on
            // Alert rather than returned, because the page has already loaded.
            if (!isDeviceRegistered && !_devicesViewModel.IsDeviceRegistered())
            {
                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["NotificationCenter_DeviceNotRegistered_Message"],
                    AcceptButtonText = _languageProvider["NotificationCenter_DeviceNotRegistered_Manage"],
                    CancelButtonText = _languageProvider["Alert_Cancel"],
                    ResponseAction = () => { _navigationProvider.NavigateToAsync<DevicesViewModel>(); }
                };
            }

            if (deepLink.Equals(NotificationCenterDeepLink.Landing))
            {
                // Page load is tracked only for the landing deep link.
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|settings|alerts", "settings");
            }

            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Disposes the view model.
        /// </summary>
        public override void Dispose()
        {
            // No session delete is sent when no sign-on token was received or the session is no
            // longer alive.
            if (!string.IsNullOrWhiteSpace(_token) && _session.IsAlive)
            {
                // The delete runs in the background without being awaited, so disposal does not
                // wait on the network; a fault is only logged.
                Task.Run(async () =>
                {
                    await _authService.DeleteNotificationCenterSession(_token);
                }).ContinueWith(x => CrashLogger.TrackError(x.Exception), TaskContinuationOptions.OnlyOnFaulted);
            }
            base.Dispose();
        }
    }
}
