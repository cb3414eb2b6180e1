/*
 * Decides whether to ask the user to rate the app. It keeps an action counter and the last version
 * prompted in device storage. When rating is enabled for this platform and this version has not
 * been prompted yet, each call adds one to the counter. Once the counter reaches the configured
 * threshold and a view model is current, it records the version and sets RequestAppReview on that
 * view model. Errors inside the try are sent to App Center Crashes rather than thrown.
 */
using Microsoft.AppCenter.Crashes;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Helpers;
using System;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers
{
    public class InitiateAppRatingProvider : IInitiateAppRatingProvider
    {
        private readonly IStorageProvider _storageProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IAppSettingsProvider _appSettingsProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly INavigationProvider _navigationProvider;

        public InitiateAppRatingProvider(IStorageProvider storageProvider, IDeviceInfoProvider deviceInfoProvider, IAppSettingsProvider appSettingsProvider, IConfigurationProvider configurationProvider, INavigationProvider navigationProvider)
        {
            _storageProvider = storageProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _appSettingsProvider = appSettingsProvider;
            _configurationProvider = configurationProvider;
            _navigationProvider = navigationProvider;
        }

        public async Task InitiateReviewAsync()
        {
            var configConstant = _appSettingsProvider.GetSetting<int>(AppSettingName.AppRatingConfigConstant);
            var delayCount = _appSettingsProvider.GetSetting<int>(AppSettingName.AppRatingDelayCount);
            try
            {
                var deviceCounter = GetDeviceConstants<int>("AppRatingActionCounter");
                var lastVersionPromptedForAppRating = GetDeviceConstants<string>("LastVersionPromptedForAppRating");

                // On first use no version is stored, so the lookup gives null, which never equals
                // the app version, and the check passes.
                if (IsAppRatingEnabled() && !_deviceInfoProvider.AppVersion.Equals(lastVersionPromptedForAppRating, 
                        StringComparison.OrdinalIgnoreCase))
                {
                    await Task.Run(() => SetDeviceConstants("AppRatingActionCounter", ++deviceCounter));

                    // With a threshold of 5 and a stored counter of 4, the counter becomes 5 and
                    // is saved, so the prompt is requested. The counter is not reset here.
                    if (deviceCounter >= configConstant)
                    {
                        // With no current view model the version is not recorded, so a later call
                        // can still prompt.
                        if(_navigationProvider.CurrentViewModel != null)
                        {
                            SetDeviceConstants("LastVersionPromptedForAppRating", _deviceInfoProvider.AppVersion);
                            _navigationProvider.CurrentViewModel.RequestAppReview = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so each platform is checked only against its own flag.
        /// </summary>
        private bool IsAppRatingEnabled() => 
            _deviceInfoProvider.DeviceCategory == EnumHelper.GetDescription(DeviceCategory.IOS) && _configurationProvider.IsFeatureAvailable(Feature.RateTheAppiOS)
            || _deviceInfoProvider.DeviceCategory == EnumHelper.GetDescription(DeviceCategory.Android) && _configurationProvider.IsFeatureAvailable(Feature.RateTheAppAndroid);

        private T GetDeviceConstants<T>(string value)
        {
            // A missing key yields default(T): 0 for int, null for string.
            return !_storageProvider.ContainsKey(value) ? (T)Convert.ChangeType(default(T), typeof(T)) : _storageProvider.Get<T>(value);
        }
        private void SetDeviceConstants<T>(string key, T value)
        {
            _storageProvider.Set(key, value);
            // The save is started but not awaited.
            _storageProvider.ForceSaveAsync();
        }
    }
}
