/*
 * Prepares a notification center web page. It turns the navigation parameter into a deep link,
 * makes sure the device is registered, asks the auth service for a single sign-on address and
 * token, and exposes the address as Source. Failures before Source is set come back as a returned
 * Alert. A device still unregistered after a successful sign-on is reported through the Alert
 * property instead, with a button that opens device management. Dispose later uses the kept token
 * to end the remote session.
 */
using System;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.ViewModels.Settings
{
    public class NotificationCenterViewModel : BaseViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly IAuthService _authService;
        private readonly INavigationProvider _navigationProvider;
        private readonly DevicesViewModel _devicesViewModel;
        private readonly ISession _session;
        /// <summary>
        /// Address the view loads; it is set only when sign-on returns a non-blank URL.
        /// </summary>
        private Uri _source;
        /// <summary>
        /// Sign-on token kept so Dispose can end the remote session; it stays null if sign-on never
        /// produced a URL, and Dispose then skips the delete call.
        /// </summary>
        private string _token;

        public NotificationCenterViewModel(ILanguageProvider languageProvider
            , IAuthService authService
            , INavigationProvider navigationProvider
            , DevicesViewModel devicesViewModel
            , ISession session) : base(session)
        {
            _languageProvider = languageProvider;
            _authService = authService;
            _navigationProvider = navigationProvider;
            _devicesViewModel = devicesViewModel;
            _session = session;
            PageTitle = _languageProvider["NotificationCenterPageTitle"];
        }


        public Uri Source
        {
            get
            {
                return _source;
            }

            set
            {
                SetProperty(ref _source, value);
            }
        }


        public override async Task<Alert> InitializeAsync(object parameter)
        {
            // A null parameter gives a null string, so TryParse fails and the caller gets the
            // generic error alert before any service call.
            if (!Enum.TryParse(parameter?.ToString(), out NotificationCenterDeepLink deepLink))
            {
                return new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["UnableToProcess"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                };
            }

            //Confirm device is registered with Alerts API. If not, register silently to verify user is enrolled in Alerts.
            var isDeviceRegistered = _devicesViewModel.IsDeviceRegistered();
            if (!isDeviceRegistered)
            {
                await _devicesViewModel.RegisterDevice(null, true);
            }

            // Assigned inside the lambda because the return value of InvokeMethod is not used
            // here; the null-safe check below covers the case where it is never assigned.
            SingleSignOnResult result = null;
            await InvokeMethod(async () =>
            {
                result = await _authService.GetNotificationCenterSso(deepLink);
                return result;
            });

            if (!string.IsNullOrWhiteSpace(result?.Url))
            {
                Source = new Uri(result.Url);
                _token = result.Token;
            }
            else
            {
                return new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["UnableToProcess"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                };
            }

            // Comparing the state captured before registration with the current one shows the
            // warning only when silent registration was attempted and did not take effect; it is
            // set on Alert rather than returned, so the page still loads Source.
            if(!isDeviceRegistered && !_devicesViewModel.IsDeviceRegistered())
            {
                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["NotificationCenter_DeviceNotRegistered_Message"],
                    AcceptButtonText = _languageProvider["NotificationCenter_DeviceNotRegistered_Manage"],
                    CancelButtonText = _languageProvider["Alert_Cancel"],
                    ResponseAction = () => _navigationProvider.NavigateToAsync<DevicesViewModel>()
                };
            }

            return null;
        }


        public override void Dispose()
        {
            // Skips the delete when no token was obtained or the session has already ended.
            if (!string.IsNullOrWhiteSpace(_token) && _session.IsAlive)
            {
                // The delete is fire-and-forget so Dispose does not wait on the network; the
                // continuation runs only on fault and logs the exception.
                Task.Run(async () =>
                {
                    await _authService.DeleteNotificationCenterSession(_token);
                }).ContinueWith(x => CrashLogger.TrackError(x.Exception), TaskContinuationOptions.OnlyOnFaulted);
            }

            base.Dispose();
        }
    }
}
