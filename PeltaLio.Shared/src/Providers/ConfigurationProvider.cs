/*
 * Fetches remote configuration for this device and spreads the successful result to the phrase,
 * setting, module and feature-flag providers. It keeps a last-checked date in secure storage and
 * sends it with each request. A server time in the response replaces that date. MessagingCenter
 * ties it to the rest of the app. It listens for LoadConfigurationCompleted and announces when the
 * load attempt completes and when configurations loaded. When Landscape is off, it also forces
 * portrait orientation, and it refreshes network client credentials from phrases.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Configuration;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PeltaLio.Shared.Providers
{
    public class ConfigurationProvider : IConfigurationProvider
    {
        private readonly IConfigurationService _configurationService;
        private readonly IAppSettingsProvider _appSettingsProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IStorageProvider _storageProvider;
        private readonly INetworkCredentialsProvider _networkCredentialsProvider;
        private readonly IModuleAvailabilityProvider _moduleAvailabilityProvider;
        private readonly IFeatureFlagsProvider _featureFlagsProvider;
        private readonly IOrientationProvider _orientationProvider;
        private readonly IThreadingProvider _threadingProvider;

        private readonly ILanguageProvider _languageProvider;

        private bool _configurationsLoadAttemptCompleted;

        public ConfigurationProvider(IConfigurationService configurationService,
                                     IDeviceInfoProvider deviceInfoProvider,                                     
                                     IAppSettingsProvider appSettingsProvider,
                                     IStorageProvider storageProvider,
                                     INetworkCredentialsProvider networkCredentialsProvider,
                                     IModuleAvailabilityProvider moduleAvailabilityProvider,
                                     IFeatureFlagsProvider featureFlagsProvider,
                                     ILanguageProvider languageProvider,
                                     IOrientationProvider orientationProvider,
                                     IThreadingProvider threadingProvider)
        {            
            _configurationService = configurationService;
            _deviceInfoProvider = deviceInfoProvider;
            _appSettingsProvider = appSettingsProvider;
            _storageProvider = storageProvider;
            _networkCredentialsProvider = networkCredentialsProvider;
            _moduleAvailabilityProvider = moduleAvailabilityProvider;
            _featureFlagsProvider = featureFlagsProvider;
            _orientationProvider = orientationProvider;
            _languageProvider = languageProvider;
            _threadingProvider = threadingProvider;
            Configurations = new Configurations();

            // Blocks on the storage check so that, from the first run on, GetConfiguration finds a
            // stored date (DateTime.MinValue text at first).
            if (!_storageProvider.ContainsSecureKey("ConfigurationsLastCheckedDate").Result)
            {
                _storageProvider.SecureSet("ConfigurationsLastCheckedDate", System.DateTime.MinValue.ToString());
            }

            // Another part of the app ends the load attempt by sending LoadConfigurationCompleted;
            // this matters after pre-login fetches, which leave the flag false.
            MessagingCenter.Subscribe<object>(this, Messages.LoadConfigurationCompleted.ToString(), (sender) =>
            {
                ConfigurationsLoadAttemptCompleted = true;
            });
        }

        private Configurations Configurations { get; set; }

        public bool ConfigurationsDidLoad { get; set; }

        public bool ConfigurationsLoadAttemptCompleted
        {
            get => _configurationsLoadAttemptCompleted;
            // Only a true value is broadcast, as ConfigurationsLoadAttemptCompletedSet; setting
            // false sends nothing.
            private set
            {
                _configurationsLoadAttemptCompleted = value;

                if (_configurationsLoadAttemptCompleted)
                {
                    MessagingCenter.Send<Object>(this, Messages.ConfigurationsLoadAttemptCompletedSet.ToString());
                }
            }
        }

        public async Task<Configurations> GetConfiguration(bool isFromPreLogin = false)
        {
            // A normal call marks the attempt complete and broadcasts before the fetch starts. A
            // pre-login call clears the flag and waits for LoadConfigurationCompleted.
            ConfigurationsLoadAttemptCompleted = !isFromPreLogin;

            // iOS devices report their DeviceType, and other devices report their DeviceCategory.
            var deviceType = _deviceInfoProvider.DeviceCategory == "iOS"
                                                                ? _deviceInfoProvider.DeviceType
                                                                : _deviceInfoProvider.DeviceCategory;

            var lastCheckedDate = await _storageProvider.SecureGet("ConfigurationsLastCheckedDate");

            Configurations = await _configurationService.GetConfiguration(deviceType,
                                                                          lastCheckedDate,
                                                                          _deviceInfoProvider.AppVersion,
                                                                          isFromPreLogin);

            // The providers are updated first, so the Landscape check below reads the flags just
            // received.
            if (Configurations.IsSuccessful)
            {
                _languageProvider.UpdatePhrases(Configurations.Phrases);
                _appSettingsProvider.Update(Configurations.Settings);
                _moduleAvailabilityProvider.Update(Configurations.Modules);
                _featureFlagsProvider.Update(Configurations.Flags);

                // With Landscape off, portrait is forced on the main thread: on iOS by a
                // SetPortraitMode message, and elsewhere through the orientation provider.
                if (!_featureFlagsProvider.IsFeatureAvailable(Feature.Landscape))
                {
                    if (DeviceInfo.Platform == DevicePlatform.iOS)
                    {
                        _threadingProvider.BeginInvokeOnMainThread(() =>
                        {
                            MessagingCenter.Send<Object>(this, Direction.SetPortraitMode.ToString());
                        });
                    }
                    else
                    {
                        _threadingProvider.BeginInvokeOnMainThread(() =>
                        {
                            _orientationProvider.SetPortrait();
                        });
                    }
                }

                // Only a response carrying a server time updates the stored date and sets
                // ConfigurationsDidLoad; a successful response without one leaves both unchanged.
                if (!string.IsNullOrEmpty(Configurations.ServerTime))
                {
                    await _storageProvider.SecureSet("ConfigurationsLastCheckedDate", Configurations.ServerTime);
                    ConfigurationsDidLoad = true;
                    MessagingCenter.Send<Object>(this, Messages.ConfigurationsDidLoad.ToString());
                }
            }

            // Runs on every call, even after a failed fetch, using whatever phrases the language
            // provider holds at that point.
            if (_languageProvider.ContainsKey("MuleSoftClientId"))
            {
                _networkCredentialsProvider.UpdateClientId(_languageProvider["MuleSoftClientId"]);
            }
            if (_languageProvider.ContainsKey("MuleSoftClientSecret"))
            {
                _networkCredentialsProvider.UpdateClientSecret(_languageProvider["MuleSoftClientSecret"]);
            }

            return Configurations;
        }

        public bool IsFeatureAvailable(Feature feature)
        {
            // CreditCardPayments is reported unavailable here whatever its flag says; other
            // features defer to the flag provider.
            if (feature == Feature.CreditCardPayments)
                return false;
            else
                return _featureFlagsProvider.IsFeatureAvailable(feature);
        }
    }
}
