using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.SyvarenAuth;
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.SyvarenAuth
{
    /// <summary>
    /// Get user profiles response.
    /// </summary>
    public class UserProfileResult : BaseModel
    {
        /// <summary>
        /// Gets or sets the default profile.
        /// </summary>
        /// <value>The default profile.</value>
        public UserProfile DefaultProfile { get; set; }

        /// <summary>
        /// Gets or sets the profiles.
        /// </summary>
        /// <value>The profiles.</value>
        public List<UserProfile> Profiles { get; set; }
    }
}
