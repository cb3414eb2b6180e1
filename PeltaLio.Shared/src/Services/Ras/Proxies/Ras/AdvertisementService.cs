/*
 * Client for the ad service. GetAdvertisements calls GetAds with the page context as query
 * parameters, times the call and converts the JSON into Advertisement models for the requested
 * zone. GetImage downloads image bytes, and PostEvent posts one tracking event. Failures come out
 * as AdvertisementClassificationException, either thrown here or thrown by flurlErr, a one-shot
 * global Flurl error handler that classifies the failed call by its path.
 */
using Flurl;
using Flurl.Http;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.MobileAds;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.StopWatch;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Ras.ServiceObjects;
using PeltaLio.Shared.Services.Ras.ServiceObjects.Response;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Timers;

namespace PeltaLio.Shared.Services.Ras.Proxies.Ras
{
    public class AdvertisementService : BaseService, IAdvertisementService
    {
        /// <summary>
        /// flurlErr also looks for this segment in a failed request's path to choose GetadsError.
        /// </summary>
        private const string GET_ADS_PATH_SEGMENT = "GetAds";
        private IAppSettingsProvider _appSettingsProvider;
        private IStopwatchProvider _stopWatchProvider;
        private string _clientId;
        private string _clientSecret;

        /// <summary>
        /// The base URL, client id and secret are read once here, but the timeout limit is read
        /// again on every GetAdvertisements call.
        /// </summary>
        public AdvertisementService(IAppSettingsProvider appSettingsProvider, IStopwatchProvider stopWatchProvider) : base(appSettingsProvider.GetSetting<string>(AppSettingName.RasBaseUrl))
        {
            _appSettingsProvider = appSettingsProvider;
            _clientId = _appSettingsProvider.GetSetting<string>(AppSettingName.RasClientId);
            _clientSecret = _appSettingsProvider.GetSetting<string>(AppSettingName.RasClientSecret);
            _stopWatchProvider = stopWatchProvider;
        }

        public async Task<IEnumerable<Advertisement>> GetAdvertisements(string sessionId, string rcifId, string guestId, string channelId, string page, string zone, string language, string deviceType, string operatingSystem, string coordinates, string userAgent)
        {
            // The one-shot handler is added only when a page is given. With a null or empty page,
            // an HTTP failure reaches only the handler set by the base constructor.
            if (!string.IsNullOrEmpty(page))
            {
                AddOnErrorAction();
            }

            // The client credentials go as headers, as PostEvent sends them, and not in the URL.
            var request = GetRequest(new Dictionary<string, string> { { "client_id", _clientId }, { "client_secret", _clientSecret } })
                .AppendPathSegment(GET_ADS_PATH_SEGMENT, false)
                .SetQueryParams(new { sessionId, rcifId, guestId, channelId, page, zone, deviceType, operatingSystem, language, coordinates, userAgent }, NullValueHandling.Remove);

            _stopWatchProvider.Start();

            GetAdvertisementsResponse response = await request.GetJsonAsync<GetAdvertisementsResponse>();

            _stopWatchProvider.Stop();

            // A slow but successful reply is still rejected. For example, with a 2000 ms setting,
            // a reply after 2500 ms throws GetadsTimeout and its ads are dropped.
            if (_stopWatchProvider.ElapsedMilliseconds > _appSettingsProvider.GetSetting<long>(AppSettingName.AdGetAdsCallTimeoutInMilliseconds))
            {
                throw new AdvertisementClassificationException(Classification.GetadsTimeout);
            }

            // This check comes after the timing check, so a slow reply with no body is classified
            // as GetadsTimeout rather than GetadsNull.
            if (response == null)
            {
                throw new AdvertisementClassificationException(Classification.GetadsNull);
            }

            return response.Convert(zone);
        }

        /// <summary>
        /// GetImage uses Flurl's static string API, not the base client, so the credential headers
        /// and 30-second timeout of GetRequest do not apply.
        /// </summary>
        public async Task<byte[]> GetImage(string imageUrl)
        {
            AddOnErrorAction();
            return await imageUrl.GetBytesAsync();
        }

        /// <summary>
        /// Sends one event inside a data array. The classification is null when none is given.
        /// </summary>
        public async Task PostEvent(Advertisement advertisement, string channelId, string rcifId, AdvertisementEvent advertisementEvent, Classification? classification)
        {
            // Events send the client credentials as headers, as GetAds does.
            var headers = new Dictionary<string, string>()
            {
                { "client_id", _clientId },
                { "client_secret", _clientSecret }
            };

            await GetRequest(headers)
                .AppendPathSegment("PostAdEvents", false)
                .PostJsonAsync(new
                {
                    sessionId = advertisement.SessionId,
                    rcifId = rcifId,
                    channelId = channelId,
                    data = new object[]
                    {
                        new
                        {
                            // The event type goes as the enum member name, while the page code and
                            // classification go as their descriptions.
                            eventType = advertisementEvent.ToString(),
                            trackingCode = advertisement.TrackingCode,
                            offerCode = advertisement.OfferCode,
                            pageCode = advertisement.InteractionPoint.GetDescription(),
                            classification = classification?.GetDescription(),
                            adId = advertisement.AdvertisementId
                        }
                    }
                });
        }

        /// <summary>
        /// Adds flurlErr to the global OnError chain. Each call adds another subscription, and each
        /// failure handled by flurlErr removes one.
        /// </summary>
        private void AddOnErrorAction()
        {
            FlurlHttp.Configure(flurlSettings =>
            {
                flurlSettings.OnError += flurlErr;
            });
        }

        /// <summary>
        /// Unsubscribes itself before anything else so it acts once, then throws a classified
        /// exception that wraps the call's exception.
        /// </summary>
        internal static void flurlErr(FlurlCall httpCall)
        {
            FlurlHttp.Configure(flurlSettings =>
            {
                flurlSettings.OnError -= flurlErr;
            });
            // The error is classified by the request path: GetAds calls become GetadsError
            // and everything else becomes UnknownError.
            Classification classification = httpCall.Request.Url.Path.Contains(GET_ADS_PATH_SEGMENT) ? Classification.GetadsError : Classification.UnknownError;
            throw new AdvertisementClassificationException(classification, httpCall.Exception);
        }
    }
}
