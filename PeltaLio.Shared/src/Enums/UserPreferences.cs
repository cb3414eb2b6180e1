/*
 * Preference keys deserialized through StringToEnumConverter, which receives NotFound as its
 * argument. NotFound is also the default value 0.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Converters;

namespace PeltaLio.Shared.Enums
{
	[JsonConverter(typeof(StringToEnumConverter), UserPreferences.NotFound)]
	public enum UserPreferences
	{
		NotFound = 0,
		UserShownWhatsNewAndroid = 1,
		UserShownWhatsNewIos = 2,
	}
}
