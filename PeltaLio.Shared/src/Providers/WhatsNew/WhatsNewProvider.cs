/*
 * Decides whether the current user should see this release's What's New slides and records which
 * slides they have seen. At construction the platform's app setting is parsed, and the release
 * entry matching the app version is kept in _whatsNew. Per-user records are loaded from secure
 * storage under "ShowUserWhatsNew" into whatsNewContent. GetShownSlides merges each user's local
 * record with a server preference of the form "version;id,id,", and GetWhatsNew subtracts those
 * slides from the release's slides. UpdatePreference writes that preference, then stores the
 * user's record with status Success or Error, reporting failures in background tasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Preferences;
using PeltaLio.Shared.Models.Settings;
using PeltaLio.Shared.Models.WhatsNew;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.Providers.WhatsNew
{
    public class WhatsNewProvider : IWhatsNewProvider
    {
        private readonly IStorageProvider _storageProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ISession _session;
        private readonly IPreferencesService _preferencesService;
        private readonly IAppSettingsProvider _appSettingsProvider;
        private readonly IPreferencesProvider _preferencesProvider;
        private readonly IReportingService _reportingService;
        private readonly ICryptoProvider _cryptoProvider;

        /// <summary>
        /// Per-user records matched by RcifId. This stays null until secure storage holds the key,
        /// and it is changed in place by GetShownSlides and ConvertUserShowWhatsNewToString.
        /// </summary>
        private IList<UserShowWhatsNew> whatsNewContent;
        /// <summary>
        /// The release whose Release equals the app version. It is set once by the constructor and
        /// is null when the setting is empty, cannot be parsed, or has no matching release.
        /// </summary>
        private AppShowWhatsNew _whatsNew;

        public WhatsNewProvider(
            IStorageProvider storageProvider,
            IDeviceInfoProvider deviceInfoProvider,
            ISession session,
            IPreferencesService preferencesService,
            IAppSettingsProvider appSettingsProvider,
            IPreferencesProvider preferencesProvider,
            IReportingService reportingService,
            ICryptoProvider cryptoProvider) {
            _storageProvider = storageProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _session = session;
            _preferencesService = preferencesService;
            _appSettingsProvider = appSettingsProvider;
            _preferencesProvider = preferencesProvider;
            _reportingService = reportingService;
            _cryptoProvider = cryptoProvider;
            // Release content is loaded synchronously here, but user records are not. They load
            // only when ShouldShowWhatsNew runs, so GetWhatsNew called before that ignores locally
            // recorded slides.
            SetWhatsNewContent();
        }

        private async Task GetLocalStorageUserPreferences()
        {
            // When the key is absent, whatsNewContent keeps whatever it already held.
            if (await _storageProvider?.ContainsSecureKey("ShowUserWhatsNew"))
            {
                string whatsNewJson = await _storageProvider?.SecureGet("ShowUserWhatsNew");
                whatsNewContent = JsonConvert.DeserializeObject<List<UserShowWhatsNew>>(whatsNewJson);
            }
        }

        public async Task<bool> ShouldShowWhatsNew()
        {
            // Records must be loaded first so that GetShownSlides can merge the user's locally
            // stored slides.
            await GetLocalStorageUserPreferences();

            return GetWhatsNew() != null;
        }

        public bool UserShownWhatsNew()
        {
            UserShowWhatsNew userWhatsNew = GetWhatsNewForUser();
            AppShowWhatsNew appWhatsNew = GetWhatsNew();

            // This is the retry case: a record exists for this app version, no slides remain, and
            // the last server update failed. UpdatePreference is not awaited, so true is returned
            // while its request and storage write may still be running.
            if (userWhatsNew != null && appWhatsNew == null && userWhatsNew.Version.StartsWith(_deviceInfoProvider.AppVersion) && userWhatsNew.UserShownStatus.Equals("Error"))
            {
                UpdatePreference();

                return true;
            }

            return false;
        }

        public string ConvertUserShowWhatsNewToString(string userShownStatus)
        {
            var whatsNew = GetWhatsNew();
            // Nothing left to show at the time of recording is reported in the background, and the
            // record is still written below.
            if (whatsNew?.Slides == null)
            {
                Task.Run(async () =>
                {
                    await _reportingService.ReportingServiceMoreInfo(EventType.EventWhatsNewStateUpdateFailure,
                        null, $"UserShownStatus: {userShownStatus}",
                        _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                        _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                });
            }

            // Existing records for the session user are updated in place. Slides are appended only
            // when ShownSlides is non-null, and they cannot duplicate shown ones because
            // GetWhatsNew already removed those.
            if (whatsNewContent?.Any(m => m.RcifId.Equals(_session.AuthRcifId)) == true)
            {
                whatsNewContent.Where(x => x.RcifId.Equals(_session.AuthRcifId)).ForEach(x =>
                {
                    x.Version = _deviceInfoProvider.AppVersion;
                    x.UserShownStatus = userShownStatus;
                    whatsNew?.Slides?.ForEach(s => x.ShownSlides?.Add(s));
                });
            }
            else
            {
                // A new record's ShownSlides is the remaining-slide list, or null when nothing
                // remained.
                whatsNewContent = whatsNewContent ?? new List<UserShowWhatsNew>();
                whatsNewContent.Add(new UserShowWhatsNew
                {
                    RcifId = _session.AuthRcifId,
                    Version = _deviceInfoProvider.AppVersion,
                    UserShownStatus = userShownStatus,
                    ShownSlides = whatsNew?.Slides
                });
            }

            // The whole list is serialized, including other users' records, because it replaces
            // the single stored value.
            return JsonConvert.SerializeObject(whatsNewContent);
        }

        /// <summary>
        /// Returns a copy holding only unseen slides, or null. For example, slides [1,2,3] with
        /// shown [2] give [1,3], and shown [1,2,3] gives null.
        /// </summary>
        public AppShowWhatsNew GetWhatsNew()
        {
            if (_whatsNew == null)
            {
                return null;
            }

            // GetShownSlides also merges preference slides into the user's in-memory record as a
            // side effect.
            var shownSlides = GetShownSlides();

            // Working on a copy keeps the filtering from shrinking _whatsNew.Slides, which
            // UpdatePreference still writes in full.
            var result = new AppShowWhatsNew
            {
                Release = _whatsNew.Release,
                Slides = _whatsNew.Slides.ToList(),
                IsOsCommonSlides = _whatsNew.IsOsCommonSlides,
                UserShowWhatsNewDetails = _whatsNew.UserShowWhatsNewDetails
            };

            if (result?.Slides.Count > 0)
            {
                if (shownSlides?.Count > 0)
                {
                    result.Slides = result.Slides.Where(slide => !shownSlides.Contains(slide)).ToList();
                }

                if (result.Slides.Count > 0)
                {
                    return result;
                }
            }

            return null;
        }

        public async Task<bool> ShouldShowUserWhatsNew()
        {
            var whatsNew = GetWhatsNew();
            if (whatsNew == null)
            {
                return false;
            }

            // If the preferences fetch fails or returns nothing, the method falls through to the
            // failure report and returns false.
            var userPreferences = await _preferencesProvider.GetUserPreferences();
            if (userPreferences?.IsSuccessful == true)
            {
                Task.Run(async () =>
                {
                    await _reportingService.ReportingServiceMoreInfo(EventType.EventWhatsNewEvaluated,
                        null, string.Empty,
                        _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                        _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                });

                if (whatsNew.Slides?.Any() == true)
                {
                    // This sets details on the copy only; _whatsNew is unchanged.
                    whatsNew.UserShowWhatsNewDetails = whatsNewContent;
                    // GetWhatsNew is evaluated again after the fetch because the shown-slide
                    // preference is re-read on every call. If the fetched preferences already
                    // cover every slide, the record is saved as Success and nothing is shown.
                    if (userPreferences.UserPreferencesDetail?.Count > 0 && GetWhatsNew() == null)
                    {
                        await _storageProvider.SecureSet("ShowUserWhatsNew", ConvertUserShowWhatsNewToString("Success"));
                        return false;
                    }

                    return true;
                }

                return false;
            }

            Task.Run(async () =>
            {
                await _reportingService.ReportingServiceMoreInfo(EventType.EventWhatsNewFeatureFailure,
                    null, string.Empty,
                    _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                    _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
            });
            return false;
        }

        public async Task UpdatePreference()
        {
            // Android stores the value under UserShownWhatsNewAndroid and other platforms under UserShownWhatsNewIos. This
            // must match the key that GetShownSlides reads.
            UserPreferences userPreference = _deviceInfoProvider.DeviceCategory == "Android" ? UserPreferences.UserShownWhatsNewAndroid : UserPreferences.UserShownWhatsNewIos;
            // The name is only found if the enum defines the chosen value; otherwise no request is
            // sent and nothing is stored.
            string preferenceName = Enum.GetNames(typeof(UserPreferences)).SingleOrDefault(p => p.Equals(userPreference.ToString()));
            if (string.IsNullOrEmpty(preferenceName))
            {
                return;
            }

            // With AppVersion "5.2.0" and slides 3 and 4, the value is "5.2.0;3,4,".
            // GetShownSlides drops the trailing empty entry when parsing it.
            var newValue = new StringBuilder(_deviceInfoProvider.AppVersion + ";");
            // Every slide of the release is written, not just the remaining ones, so the
            // preference marks the whole release as seen.
            foreach (var slide in _whatsNew.Slides)
            {
                newValue.Append($"{slide},");
            }

            var request = new UpdatePreferences()
            {
                Preferences = new List<Preference>()
                {
                    new Preference
                    {
                        Key = preferenceName,
                        Value = newValue.ToString()
                    }
                }
            };

            // A null response counts as failure.
            if ((await _preferencesService.UpdatePreferences(request))?.IsSuccessful ?? false)
            {
                await _storageProvider.SecureSet("ShowUserWhatsNew", ConvertUserShowWhatsNewToString("Success"));
            }
            else
            {
                // The Error status is what UserShownWhatsNew checks to retry this update later.
                await _storageProvider.SecureSet("ShowUserWhatsNew", ConvertUserShowWhatsNewToString("Error"));

                Task.Run(async () =>
                {
                    await _reportingService.ReportingServiceMoreInfo(EventType.EventWhatsNewStateUpdateFailure,
                        null, string.Empty,
                        _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                        _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                });
            }
        }

        private UserShowWhatsNew GetWhatsNewForUser()
        {
            // Returns null when no records are loaded or none belongs to the session user.
            return whatsNewContent?.FirstOrDefault(a => a.RcifId.Equals(_session?.AuthRcifId));
        }

        private AppShowWhatsNew GetWhatsNewForApp(AppShowWhatsNewContent whatsNewContent)
        {
            // This needs an exact version match, whereas the stored records and preference are
            // checked with StartsWith.
            return whatsNewContent?.AppShowWhatsNew?.FirstOrDefault(a => a.Release.Equals(_deviceInfoProvider?.AppVersion));
        }

        private void SetWhatsNewContent()
        {
            _whatsNew = GetWhatsNewForApp(GetWhatsNewContent( _deviceInfoProvider.DeviceCategory == "Android" ? AppSettingName.AppShowWhatsNewForAndroid : AppSettingName.AppShowWhatsNewForIos ));
        }

        private AppShowWhatsNewContent GetWhatsNewContent(AppSettingName appSetting)
        {
            try
            {
                string value = _appSettingsProvider?.GetSetting<string>(appSetting);
                // An empty setting gives a new empty content object rather than null.
                return !string.IsNullOrEmpty(value) ? JsonConvert.DeserializeObject<AppShowWhatsNewContent>(value) : new AppShowWhatsNewContent();
            }
            catch (Exception ex)
            {
                // Parse or lookup errors go to App Center Crashes, and the app continues with
                // empty content.
                Crashes.TrackError(ex);
                return new AppShowWhatsNewContent();
            }
        }

        private IList<int> GetShownSlides()
        {
            // The fallback object is not added to whatsNewContent, so slides merged into it are
            // returned but not kept. An existing record is changed in place.
            var userWhatsNew = GetWhatsNewForUser() ?? new UserShowWhatsNew();
            userWhatsNew.ShownSlides = userWhatsNew.ShownSlides ?? new List<int>();

            var userPreference = _deviceInfoProvider.DeviceCategory == "Android" ? UserPreferences.UserShownWhatsNewAndroid : UserPreferences.UserShownWhatsNewIos;
            string userPreferenceValue = _preferencesProvider.GetUserPreferenceValue<string>(userPreference);
            // Only a preference written for this app version counts. For "5.2.0;3,4," the prefix
            // is removed and "3,4," splits into 3 and 4, with the trailing empty entry skipped.
            if (userPreferenceValue?.StartsWith(_deviceInfoProvider.AppVersion) == true)
            {
                foreach (var slide in userPreferenceValue.Replace(_deviceInfoProvider.AppVersion + ";", string.Empty).Split(',').Where(s => !string.IsNullOrWhiteSpace(s)))
                {
                    // Non-numeric entries are ignored, and ids already present are not added
                    // twice.
                    if (int.TryParse(slide, out int slideInt))
                    {
                        if (userWhatsNew.ShownSlides?.Contains(slideInt) == false)
                        {
                            userWhatsNew.ShownSlides.Add(slideInt);
                        }
                    }
                }
            }

            return userWhatsNew.ShownSlides;
        }
    }
}
