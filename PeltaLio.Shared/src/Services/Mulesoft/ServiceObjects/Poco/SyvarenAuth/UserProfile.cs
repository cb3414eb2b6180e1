/*
 * One profile the signed-in user can act under. It carries its ids, ownership, default flags, type
 * and display name, and every property is mapped to an explicit camelCase JSON key.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.SyvarenAuth
{
	public class UserProfile
	{
		[JsonProperty("relationshipRcifId")]
		public string RelationshipRcifId { get; set; }

		[JsonProperty("authRcifId")]
		public string AuthRcifId { get; set; }

		[JsonProperty("opaqueId")]
		public string OpaqueId { get; set; }

		[JsonProperty("owner")]
		public bool Owner { get; set; }

		[JsonProperty("default")]
		public bool Default { get; set; }

		[JsonProperty("id")]
		public string Id { get; set; }

		/// <summary>
		/// Bound to the ProfileType enum, so the JSON value must match one of that enum's members.
		/// </summary>
		[JsonProperty("profileType")]
		public ProfileType ProfileType { get; set; }

		/// <summary>
		/// Determines if profile is the default active profile in the mobile applications.
		/// </summary>
		[JsonProperty("mobileDefault")]
		public string MobileDefault { get; set; }

		[JsonProperty("profileName")]
		public string ProfileName { get; set; }                
	}
}
