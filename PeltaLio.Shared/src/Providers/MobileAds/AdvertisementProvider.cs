/*
 * Picks an advertisement for a screen zone. GetAdvertisement first loads the bundled evergreen
 * banners for the current language. Feature flags then decide whether it serves a rotating
 * evergreen banner, nothing, or a remote ROSIE ad whose image is downloaded separately. Any
 * failure on the remote path falls back to the next evergreen banner. Events and reports go out on
 * background tasks. An empty page name makes the request silent, skipping location, ad event
 * posting and crash tracking. WarmUp makes one such silent request on its first call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.MobileAds;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.Providers.MobileAds
{
    public class AdvertisementProvider : IAdvertisementProvider
    {
        const string _channelId = "MBL";
        /// <summary>
        /// Ensures that only the first WarmUp call on this instance makes a request.
        /// </summary>
        bool _isFirstRequest = true;

        readonly IAdvertisementService _advertisementService;
        readonly IReportingService _reportingService;
        readonly IFileSystemProvider _fileSystemProvider;
        readonly ISession _session;
        readonly IConfigurationProvider _configurationProvider;
        readonly ICryptoProvider _cryptoProvider;
        readonly IConnectivityProvider _connectivityProvider;
        readonly ILocationProvider _locationProvider;
        readonly IAppSettingsProvider _appSettingsProvider;
        readonly IThreadingProvider _threadingProvider;
        readonly IStorageProvider _storageProvider;
        readonly IDeviceInfoProvider _deviceInfoProvider;

        public AdvertisementProvider(IAdvertisementService advertisementService, IReportingService reportingService, ISession session,
                                         IConfigurationProvider configurationProvider, IDeviceInfoProvider deviceInfoProvider,
                                         IStorageProvider storageProvider, IFileSystemProvider fileSystemProvider,
                                         ICryptoProvider cryptoProvider, IConnectivityProvider connectivityProvider,
                                         ILocationProvider locationProvider, IAppSettingsProvider appSettingsProvider, IThreadingProvider threadingProvider)
        {
            _storageProvider = storageProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _advertisementService = advertisementService;
            _reportingService = reportingService;
            _fileSystemProvider = fileSystemProvider;
            _session = session;
            _configurationProvider = configurationProvider;
            _cryptoProvider = cryptoProvider;
            _connectivityProvider = connectivityProvider;
            _locationProvider = locationProvider;
            _appSettingsProvider = appSettingsProvider;
            _threadingProvider = threadingProvider;
        }

        public async Task<Advertisement> GetAdvertisement(InteractionPoint interactionPoint, string page)
        {
            // Each call gets a new session id of the form MBL-<guid>; it is sent to the service
            // and included in every report for this call.
            var sessionId = $"{_channelId}-{Guid.NewGuid()}";
            // A value of -1 marks a timing that was never measured; it stays that way in the
            // report if the call fails before that step.
            var rasTime = -1L;
            var siteCoreTime = -1L;
            var connection = string.Empty;
            var zone = string.Empty;
            var evergreenAds = new List<Advertisement>();

            try
            {
                // The bundled list is loaded before any fallback is picked below.
                await LoadEvergreenAds(evergreenAds);

                var rosieEnabled = _configurationProvider.IsFeatureAvailable(Feature.Rosie);
                var evergreenEnabled = _configurationProvider.IsFeatureAvailable(Feature.EvergreenAds);
                // When ROSIE is off, an evergreen banner is served if that feature is on, and null
                // otherwise. ROSIE on with evergreen off returns null. Only when both are on does
                // the remote request run.
                if (!rosieEnabled)
                    return evergreenEnabled ? GetEvergreenAd(evergreenAds) : null;
                if (rosieEnabled && !evergreenEnabled)
                    return null;

                connection = _connectivityProvider.GetConnectionType();
                zone = EnumHelper.GetDescription(interactionPoint);

                var location = string.Empty;
                if (!string.IsNullOrEmpty(page))
                {
                    // The refresh is queued on the main thread without waiting, so the coordinates
                    // read next come from an earlier refresh, or are empty if none has finished
                    // yet.
                    _threadingProvider.BeginInvokeOnMainThread(async () => await _locationProvider.RefreshLocation());
                    // Coordinates use the invariant culture so the decimal separator is always a
                    // dot, for example 40.7,-74.0.
                    location = _locationProvider.CurrentLocation == null ?
                               string.Empty : $"{_locationProvider.CurrentLocation.Latitude.ToString(CultureInfo.InvariantCulture)},{_locationProvider.CurrentLocation.Longitude.ToString(CultureInfo.InvariantCulture)}";
                }
                                
                var stopwatch = new Stopwatch();
                stopwatch.Start();
                // The request language is es only for a Spanish culture; any other culture, or no
                // culture at all, falls back to en.
                var sessionLanguage = Resources.AppResources.Culture?.TwoLetterISOLanguageName == "es" ? "es" : "en";
                var ads = await _advertisementService.GetAdvertisements(sessionId, _session.AuthRcifId, null, _channelId, page,
                                                                        EnumHelper.GetDescription(interactionPoint), sessionLanguage,
                                                                        _deviceInfoProvider.Idiom.ToString(), _deviceInfoProvider.DeviceCategory,
                                                                        location, _deviceInfoProvider.UserAgent);
                                                                     
                stopwatch.Stop();
                rasTime = stopwatch.ElapsedMilliseconds;

                // A null or empty list is turned into an exception so the evergreen fallback below
                // handles it.
                if (ads == null || ads.Count() == 0)
                    throw new Exception("cannot load ROSIE ad!");

                var ad = ads.FirstOrDefault(a => a.InteractionPoint == interactionPoint);

                // The stopwatch is restarted without a reset, so it keeps adding. siteCoreTime
                // therefore covers the list request plus the image download; for example, 300 ms
                // and 450 ms give 750, which is then compared with the combined timeout setting.
                stopwatch.Start();
                var imageBytes = await GetImageBytes(ad.SourceUrl);
                stopwatch.Stop();
                siteCoreTime = stopwatch.ElapsedMilliseconds;
                // The timeout is checked only after the download finishes; exceeding it throws
                // away the image and triggers the fallback.
                if (stopwatch.ElapsedMilliseconds > _appSettingsProvider.GetSetting<long>(AppSettingName.AdCombinedTimeoutInMilliseconds))
                    throw new Exception("combined timeout occurred!");

                ad.ImageBytes = imageBytes ?? throw new Exception("cannot download image!");
                if (!string.IsNullOrEmpty(page))
                {
                    // The load event and the success report run on a task that is not awaited, so
                    // the ad is returned at once and their failures never reach the caller.
                    _ = Task.Run(async () =>
                    {
                        await _advertisementService.PostEvent(ad, _channelId, _session.AuthRcifId, AdvertisementEvent.OfferLoadEvent);
                        // The report is JSON built by hand, with timings in milliseconds, the
                        // zone, the language and the ad title; Classification is left empty on
                        // success.
                        var data = $@"{{""RAS"":{rasTime},""SiteCore"":{siteCoreTime},""Connection"":""{connection}"",""Classification"":"""",""Zone"":""{zone}"",""Lang"":""{sessionLanguage}"",""AdTitle"":""{ad.AdTitle}"",""SessionId"":""{sessionId}""}}";
                        await _reportingService.ReportingServiceMoreInfo(EventType.RosieAdLoadSuccessful, null, data, _deviceInfoProvider.Udid,
                                                                                 _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                                                                                 _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                                                                                 _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                    });
                }

                return ad;
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(page))
                    CrashLogger.TrackError(ex);
                
                // With no bundled banners there is nothing to fall back to, and null is returned.
                var advertisement = GetEvergreenAd(evergreenAds);
                // The fallback banner carries this call's session id, so its event matches the
                // failure report.
                if (advertisement != null)
                    advertisement.SessionId = sessionId;
                Classification? classification = null;
                // A classification is known only when the failure was an
                // AdvertisementClassificationException; otherwise it stays null and is reported as
                // an empty string.
                if (ex is AdvertisementClassificationException adEvent)
                    classification = adEvent.Classification;
                if (!string.IsNullOrEmpty(page) && advertisement != null)
                {
                    _ = Task.Run(async () => await PostEvent(advertisement, AdvertisementEvent.EvergreenOfferEvent, classification));
                }

                var adClassification = classification != null ? EnumHelper.GetDescription(classification) : string.Empty;
                var adEventData = $@"{{""RAS"":{rasTime},""SiteCore"":{siteCoreTime},""Connection"":""{connection}"",""Classification"":""{adClassification}"",""SessionId"":""{sessionId}"",""Zone"":""{zone}"",""message"":""{ex.Message}""}}";
                // The failure report is sent even for silent requests such as WarmUp, and it
                // includes the exception message.
                _ = Task.Run(async () => await _reportingService.ReportingServiceMoreInfo(EventType.RosieAdLoadFailed, null, adEventData, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                                                                     _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion));

                return advertisement;
            }
        }

        /// <summary>
        /// Forwards an ad event to the service; failures are tracked instead of thrown, so callers
        /// can fire it without handling errors.
        /// </summary>
        public async Task PostEvent(Advertisement advertisement, AdvertisementEvent advertisementEvent, Classification? classification = null)
        {
            try
            {
                await _advertisementService.PostEvent(advertisement, _channelId, _session.AuthRcifId, advertisementEvent, classification);
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
            }
        }

        /// <summary>
        /// Rotates through the bundled banners by storing the index shown last. For example, with 3
        /// banners and a stored 2 the next index is 0, and with a stored 0 it is 1.
        /// </summary>
        private Advertisement GetEvergreenAd(List<Advertisement> evergreenAds)
        {
            var lastDisplayedEvergreenAdId = -1;
            if (_storageProvider.ContainsKey("LastDisplayedAdId"))
            {
                lastDisplayedEvergreenAdId = _storageProvider.Get<int>("LastDisplayedAdId");
            }

            // A missing index, or one at the last position or beyond, wraps to 0. The new index is
            // saved even when the list is empty, in which case null is returned.
            var nextAdId = lastDisplayedEvergreenAdId == -1 || lastDisplayedEvergreenAdId >= evergreenAds.Count() - 1 ? 0 : lastDisplayedEvergreenAdId + 1;
            _storageProvider.Set("LastDisplayedAdId", nextAdId);
            return evergreenAds.Count == 0 ? null : evergreenAds[nextAdId];
        }

        private async Task<byte[]> GetImageBytes(string imageUrl)
        {
            return await _advertisementService.GetImage(imageUrl);
        }

        /// <summary>
        /// Loads the bundled banners into the given list; callers await it before reading the list.
        /// </summary>
        private async Task LoadEvergreenAds(List<Advertisement> evergreenAds)
        {
            var isCurrentCultureIsSpanish = Resources.AppResources.Culture.TwoLetterISOLanguageName == "es";
            // The file name depends on the culture at the time of the call, so after a language
            // change the next request reads the other file.
            var evergreenAdFileContent = await _fileSystemProvider.GetFileContent(isCurrentCultureIsSpanish ? "EvergreenAdsSpanish.json" : "EvergreenAds.json");
            var data = JsonConvert.DeserializeObject<IEnumerable<Advertisement>>(evergreenAdFileContent);

            foreach(var ad in data)
            {
                // Phones get the phone image; every other device idiom gets the tablet image.
                ad.ImageBytes = Base64Encoder.Decode(_deviceInfoProvider.Idiom == DeviceIdiom.Phone ? ad.PhoneImageBase64 : ad.TabletImageBase64);
                evergreenAds.Add(ad);
            }
        }

        public async Task WarmUp()
        {
            // WarmUp passes an empty page, so its request skips the location lookup, ad event
            // posting and crash tracking.
            if (_isFirstRequest)
            {
                _isFirstRequest = false;
                await GetAdvertisement(InteractionPoint.AccountSummary, string.Empty);
            }
        }
    }
}
