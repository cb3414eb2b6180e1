/*
 * Turns a preferences update model into a list of key and value requests.
 */
using PeltaLio.Shared.Models.Preferences;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Preferences
{
	[DataContract]
	public class UpdatePreferencesRequest
	{
		public UpdatePreferencesRequest(UpdatePreferences updatePreferences)
		{
			// If the model is null, its list is null, or its list is empty, Preferences stays null
			// instead of becoming an empty list.
			if (updatePreferences?.Preferences?.Any() ?? false)
			{
				Preferences = updatePreferences.Preferences.Select(s => new PreferencesRequest { Key = s.Key, Value = s.Value }).ToList();
			}
		}

		[DataMember]
		public IList<PreferencesRequest> Preferences { get; set; }
	}
}
