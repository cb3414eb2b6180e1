/*
 * Converts a list of key/value preference entries into a UserPreferences model. Each key is parsed
 * into the UserPreferences enum by GetUserPreferences, which falls back to NotFound when parsing
 * throws. A 404 reply is still reported as successful.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.UserPreferences;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Preferences
{
    public class GetPreferencesResponse : BaseResponse
    {
        [JsonProperty]
        public IList<PreferencesResponse> Preferences { get; set; }

        public Models.UserPreferences.UserPreferences Convert()
        {
            var preference = new Models.UserPreferences.UserPreferences();
            if (Preferences != null)
            {
                // Entries whose raw key equals the NotFound name are dropped before mapping, but
                // keys that fail to parse are kept and appear with Preference set to NotFound.
                // When Preferences is null, UserPreferencesDetail keeps the model's default.
                preference.UserPreferencesDetail = Preferences
                    .Where(s => s.Key != Enums.UserPreferences.NotFound.ToString())
                    .Select(x => new UserPreferencesDetail
                    {
                        Preference = GetUserPreferences(x.Key),
                        Value = x.Value
                    }).ToList();
            }

            // A 404 counts as success, so a user with no stored preferences yields a successful
            // result rather than an error.
            preference.IsSuccessful = IsSuccessful || HttpStatus == HttpStatusCode.NotFound;

            return preference;
        }

        /// <summary>
        /// Passes true as the second argument to EnumHelper.GetEnum, and any exception it raises is
        /// caught and turned into NotFound.
        /// </summary>
        private Enums.UserPreferences GetUserPreferences(string preferenceName)
        {

            try
            {
                return EnumHelper.GetEnum<Enums.UserPreferences>(preferenceName, true);
            }
            catch (Exception)
            {
                //swallow up
            }

            return Enums.UserPreferences.NotFound;
        }
    }

    /// <summary>
    /// A single key/value entry; the bare JsonProperty attributes bind both fields under their
    /// property names.
    /// </summary>
    [DataContract]
    public class PreferencesResponse
    {
        [JsonProperty]
        public string Key { get; set; }
        [JsonProperty]
        public string Value { get; set; }
    }
}
