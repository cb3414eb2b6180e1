/*
 * Keeps a map from preference name to string value, seeded from public fields of Constants whose
 * names match UserPreferences enum members, then overwritten by values fetched from the
 * preferences service. The map is static, so every instance reads and writes the same entries. The
 * constructor calls Refresh, which has to run before GetUserPreferenceValue because that method
 * reads the constant defaults. GetUserPreferences fetches from the service, then Update merges the
 * result into the map and raises PreferencesUpdated.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Models.UserPreferences;
using PeltaLio.Shared.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static PeltaLio.Shared.Constants;
using UserPreferences = PeltaLio.Shared.Enums.UserPreferences;

namespace PeltaLio.Shared.Providers
{
	public class PreferencesProvider : IPreferencesProvider
	{
		public event EventHandler PreferencesUpdated;
			
		private readonly IPreferencesService _preferencesService;
		private static IDictionary<UserPreferences, string> _userPreferences = new Dictionary<UserPreferences, string>();
		private IList<UserPreferencesDetail> _constantValues;

		
		private PeltaLio.Shared.Models.UserPreferences.UserPreferences UserPreferences { get; set; }

		public PreferencesProvider(IPreferencesService preferencesService)
		{
			_preferencesService = preferencesService;
			Refresh();
		}
		public async Task<PeltaLio.Shared.Models.UserPreferences.UserPreferences> GetUserPreferences()
		{
			UserPreferences = await _preferencesService.GetPreferences();

			if (UserPreferences?.IsSuccessful ?? false)
				Update(UserPreferences.UserPreferencesDetail.ToList());

			return UserPreferences;
		}

		public void Update(List<UserPreferencesDetail> preferencesDetails)
		{
			// A null or empty list changes nothing and raises no event; within one list, a later
			// entry for the same preference overwrites an earlier one.
			if (preferencesDetails != null && !preferencesDetails.IsNullOrEmpty())
			{
				foreach (var preferencesDetail in preferencesDetails)
					_userPreferences[preferencesDetail.Preference] = preferencesDetail.Value;

				PreferencesUpdated?.Invoke(this, null);
			}
		}


		public T GetUserPreferenceValue<T>(UserPreferences userPreferenceName)
		{
			// The constant's string is converted with default(T) as the argument, and that result
			// is then passed when converting the stored string.
			T defaultValue =
				_constantValues.FirstOrDefault(c => c.Preference == userPreferenceName).Value
				.Convert(default(T));

			return _userPreferences[userPreferenceName].Convert(defaultValue);
		}

		List<UserPreferencesDetail> RetrieveFromConstantValues()
		{
			var preferences = new List<UserPreferencesDetail>();
			var constantsDeclaredFields =
				typeof(Constants)
					.GetFields(); 

			foreach (var fieldInfo in constantsDeclaredFields)
			{
				// Only fields whose names parse as a UserPreferences member, matched
				// case-sensitively, are kept; GetValue(null) reads them as static fields.
				if (Enum.TryParse(fieldInfo.Name, out UserPreferences userPreferenceName))
				{
					preferences.Add(
						new UserPreferencesDetail()
						{
							Preference = userPreferenceName
							, Value = Convert.ToString(fieldInfo.GetValue(null))
						});
				}
			}

			return preferences;
		}

		public void Refresh()
		{
			_constantValues = RetrieveFromConstantValues();
			foreach (var constants in _constantValues)
				_userPreferences[constants.Preference] = constants.Value;
		}
	}
}
