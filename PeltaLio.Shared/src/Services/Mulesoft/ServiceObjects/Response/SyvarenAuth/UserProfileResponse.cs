using System.Collections.Generic;
using System.Linq;
using PeltaLio.Shared.Models.SyvarenAuth;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.SyvarenAuth;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.SyvarenAuth
{
    public class UserProfileResponse : BaseResponse
    {
        /// <summary>
        /// Without JsonProperty this is matched by name. A null list leaves Profiles and
        /// DefaultProfile null, and an empty list leaves DefaultProfile null.
        /// </summary>
        public List<UserProfile> Profiles { get; set; }

        /// <summary>
        /// The default profile is the one flagged default, else the first.
        /// </summary>
        public UserProfileResult Convert() =>
            new UserProfileResult
            {
                IsSuccessful = IsSuccessful,
                ErrorMessage = ErrorMsg,
                Profiles = Profiles,
                DefaultProfile = Profiles?.FirstOrDefault(p => p.Default) ?? Profiles?.FirstOrDefault()
            };
    }
}
