using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Authentication
{
    /// <summary>
    /// Result of the legacy sign-on: the user's profiles, ids and the upgrade flags.
    /// </summary>
    public class User : BaseModel
    {
        public AuthenticationStatus AuthenticationStatus { get; set; }

        public List<Profile> Profiles { get; set; }

        public string AuthRcifId { get; set; }

        public string RelationshipRcifId { get; set; }

        public string SessionId { get; set; }

        public string TouchIdKey { get; set; }

        public string DefaultProfileName { get; set; }

        /// <summary>
        /// The encrypted values sit beside the plain ones. Nothing here converts between them.
        /// </summary>
        public string EncryptedDefaultProfileName { get; set; }

        public string EncryptedChallengeQuestion { get; set; }

        /// <summary>
        /// The mandatory flags and the available flags are set separately. None is derived from
        /// another here.
        /// </summary>
        public bool IsOSUpgradeMandatory { get; set; }

        public bool IsAppUpgradeMandatory { get; set; }

        public bool HasOSUpgradeAvailable { get; set; }

        public bool HasAppUpgradeAvailable { get; set; }
    }
}
