/*
 * User preference store. Both an enum and a model are named UserPreferences, so the members below
 * qualify each name through Models or Enums.
 */
using PeltaLio.Shared.Models.UserPreferences;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Providers
{
    public interface IPreferencesProvider
    {
        event EventHandler PreferencesUpdated;
        /// <summary>
        /// This returns the whole preferences model, while GetUserPreferenceValue reads one typed
        /// value by enum key.
        /// </summary>
        Task<Models.UserPreferences.UserPreferences> GetUserPreferences();
        T GetUserPreferenceValue<T>(Enums.UserPreferences userPreferenceName);
        void Refresh();
        void Update(List<UserPreferencesDetail> preferencesDetails);
    }
}
