/*
 * Fetches user profiles for a sign-on id from the user profile API, sending identifying details
 * about the current device as query parameters alongside the id. The reply is converted into a
 * UserProfileResult, or null when GetAsync returns null.
 */
using System.Collections.Specialized;
using System.Threading.Tasks;
using PeltaLio.Shared.Models.SyvarenAuth;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.SyvarenAuth;
using PeltaLio.Shared.Services.MobileFabric;

namespace PeltaLio.Shared.Services.Mulesoft.Proxies.SyvarenAuth
{
    ///<Summary>
    /// UserProfile service provider
    ///</Summary>
    public class UserProfileService : BaseService, IUserProfileService
    {
        #region Constructors

        public UserProfileService(IDeviceInfoProvider deviceInfoProvider, ISession session, ILanguageProvider languageProvider, HttpService httpService) :
            base(deviceInfoProvider, session, languageProvider, httpService)
        {
            // A separate reference to the provider is kept so GetUserProfiles can read device
            // details when building the query.
            _deviceInfoProvider = deviceInfoProvider;
        }

        #endregion

        #region Fields

        private IDeviceInfoProvider _deviceInfoProvider;
        private const string API_PATH = "northbank.user.profile.api/v1";

        #endregion

        #region Methods

        public async Task<UserProfileResult> GetUserProfiles(string signOnId)
        {
			// IsRooted is lower-cased after ToString, so a rooted device is sent as true rather
			// than True.
			var customerQueryParams = new NameValueCollection
			{
				{ "signOnId", signOnId },
				{ "DeviceUdid", _deviceInfoProvider.Udid },
                { "AppVersion", _deviceInfoProvider.AppVersion },
                { "DeviceType", _deviceInfoProvider.DeviceType },
				{ "IsDeviceRooted", _deviceInfoProvider.IsRooted.ToString().ToLower() },
				{ "DeviceVersion", _deviceInfoProvider.DeviceOsVersion }
			};
	   
			// Zero is passed as the third GetAsync argument, the position the other services fill
			// with maxRetries.
			var response = await GetAsync<UserProfileResponse>($"{API_PATH}/user/profiles", customerQueryParams, 0);

			var result = response?.Convert();

			return result;
		}
		#endregion
	}
}
