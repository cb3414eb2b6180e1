/*
 * Identifies a profile by id, type and name, with the name also kept in encrypted form.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Authentication
{
    public class Profile
    {
        public string Name { get; set; }

        public string EncryptedName { get; set; }

        public string Id { get; set; }

        public ProfileType Type { get; set; }
    }
}
