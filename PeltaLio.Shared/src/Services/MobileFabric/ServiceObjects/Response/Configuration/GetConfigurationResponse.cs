/*
 * Deserializes the configuration reply and converts it into a Configurations model. Convert
 * handles each list on its own. Phrases are copied unchanged. Feature flags, app settings and
 * modules have their names parsed into enums through EnumHelper.GetEnum. Any entry that maps to
 * the NotFound or Unknown sentinel is dropped, and this includes entries whose parse throws. A
 * null list leaves the matching Configurations property as the model's constructor set it, while
 * serverTime and the success flag are always copied.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Configuration;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Configuration
{
    public class GetConfigurationResponse : BaseResponse
    {
        [JsonProperty("properties")]
        public List<PhrasePropertiesResponse> Properties { get; set; }
        [JsonProperty("featureFlags")]
        public List<FeatureFlagsResponse> Flags { get; set; }
        [JsonProperty("clientAppSettings")]
        public List<AppSettingsResponse> Settings { get; set; }
        [JsonProperty("modules")]
        public List<ModuleResponse> Modules { get; set; }
        [JsonProperty("serverTime")]
        public string ServerTime { get; set; }

        public Models.Configuration.Configurations Convert()
        {
            // The model is created empty first so that each list section below can be skipped
            // independently.
            var config = new Models.Configuration.Configurations();

            if (Properties != null)
            {
                config.Phrases = Properties.Select(x => new PhraseProperty
                {
                    Key = x.Key,
                    Value = x.Value,
                    Value_ES = x.Value_ES
                }).ToList();
            }

            // Example: a flag {featureName: X, activeFlag: true}, where X is no Feature member,
            // makes GetFeature catch the exception and return NotFound. The Where clause then
            // removes it, so Flags ends as an empty list rather than null.
            if (Flags != null)
            {
                config.Flags = Flags.Select(x => new FeatureFlag
                {
                    FeatureName = x.FeatureName,
                    IsActive = x.ActiveFlag,
                    Feature = GetFeature(x.FeatureName)
                })
                .Where(f => f.Feature != Feature.NotFound)
                .ToList();
            }

            // Unlike the flag and module lookups, a setting name that fails to parse is reported
            // through CrashLogger before the Where clause filters it out.
            if (Settings != null)
            {
                config.Settings = Settings.Select(x => new AppSetting
                {
                    Name = GetAppSetting(x.Name),
                    Value = x.Value,
                    Value_ES = x.Value_ES
                }).Where(s => s.Name != AppSettingName.NotFound).ToList();
            }

            // Modules use Unknown, not NotFound, as the sentinel that the filter removes.
            if (Modules != null)
            {
                config.Modules = Modules.Select(x => new Availablity()
                {
                    Module = GetModule(x.Name),
                    IsAvailable = x.IsAvailable,
                    Message = x.Message,
                    Message_ES = x.Message_ES
                })
                .Where(s => s.Module != Enums.Module.Unknown)
                .ToList();
            }

            // ServerTime is passed through as the raw string and is not parsed here.
            config.ServerTime = ServerTime;
            config.IsSuccessful = IsSuccessful;
            return config;
        }

        /// <summary>
        /// Any exception from the lookup is swallowed without logging and mapped to NotFound. This
        /// lets one bad flag name drop only that flag.
        /// </summary>
        private Feature GetFeature(string featureName)
        {
            try
            {
                return EnumHelper.GetEnum<Feature>(featureName, true);
            }
            catch (Exception) { }
            return Feature.NotFound;
        }

        /// <summary>
        /// Logs the failure and then returns NotFound, so Convert drops the setting without failing
        /// the whole conversion.
        /// </summary>
        private AppSettingName GetAppSetting(string appSettingName)
        {
            try
            {
                return EnumHelper.GetEnum<AppSettingName>(appSettingName, true);
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
            }
            return AppSettingName.NotFound;
        }

        /// <summary>
        /// Returns Module.Unknown when the lookup throws, and nothing is logged.
        /// </summary>
        private Module GetModule(string module)
        {
            try
            {
                return EnumHelper.GetEnum<Module>(module, true);
            }
            catch (Exception) { }
            return Module.Unknown;
        }
    }
}
