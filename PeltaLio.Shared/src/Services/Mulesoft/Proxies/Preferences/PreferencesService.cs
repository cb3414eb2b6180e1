/*
 * Reads and writes the signed-in user's preferences through one endpoint of the preferences API. A
 * GET converts the reply into a UserPreferences model, and a POST wraps the caller's
 * UpdatePreferences in a request object. Reading follows the shared pattern where a null reply
 * yields null, while updating reports success only through the HTTP status code.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Models.Preferences;
using PeltaLio.Shared.Models.UserPreferences;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Preferences;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Preferences;
using PeltaLio.Shared.Services.MobileFabric;

namespace PeltaLio.Shared.Services.Mulesoft.Proxies.Preferences
{
    ///<Summary>
    /// Services related to preferences api.
    ///</Summary>
    public class PreferencesService : BaseService, IPreferencesService
    {
        #region Constructors

        public PreferencesService(IDeviceInfoProvider deviceInfoProvider, ISession session, ILanguageProvider languageProvider, HttpService httpService) :
           base(deviceInfoProvider, session, languageProvider, httpService)
        {
        }

        #endregion

        #region Fields

        private const string API_PATH = "northbank.user.preferences.api";

        #endregion

        #region Methods

		public async Task<Models.UserPreferences.UserPreferences> GetPreferences()
		{
			// The path becomes northbank.user.preferences.api/v1/user/preferences, the same path
			// UpdatePreferences posts to.
			var response = await GetAsync<GetPreferencesResponse>($"{API_PATH}/v1/user/preferences");

			var result = response?.Convert();

			return result;
		}

		public async Task<BaseModel> UpdatePreferences(UpdatePreferences updatePreferences)
		{
            var response = await PostAsyncWithNoContent<UpdatePreferencesRequest, HttpResponseMessage>($"{API_PATH}/v1/user/preferences", new UpdatePreferencesRequest(updatePreferences));

            // Only 204 NoContent counts as success. Any other status, including 200 OK, gives
            // IsSuccessful false.
            return new BaseModel { IsSuccessful = response.StatusCode == HttpStatusCode.NoContent };
        }

        #endregion
    }
}
