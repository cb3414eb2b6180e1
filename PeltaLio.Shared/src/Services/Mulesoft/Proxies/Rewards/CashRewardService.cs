/*
 * Fetches cash-card rewards data: sign-on URLs from the SSO API and rewards details from the
 * rewards API, both keyed by the account alias in the path. GetSsoUrl and GetSsoUrlV2 differ only
 * in the version segment they hand to GetSsoUrlInternal, which builds the request and converts the
 * reply. Each method returns null when GetAsync returns null.
 */
using System.Collections.Specialized;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Models.Rewards;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Rewards;
using PeltaLio.Shared.Services.MobileFabric;

namespace PeltaLio.Shared.Services.Mulesoft.Proxies.Rewards
{
    ///<Summary>
    /// Cash rewards service provider
    ///</Summary>
    public class CashRewardService : BaseService, ICashRewardService
    {
        #region Constructors

        public CashRewardService(IDeviceInfoProvider deviceInfoProvider, ISession session, ILanguageProvider languageProvider, HttpService httpService) :
            base(deviceInfoProvider, session, languageProvider, httpService)
        {
        }

        #endregion

        #region Constants

        private const string REWARDS_API_PATH = "northbank.rewards.api";
        private const string SSO_API_PATH = "northbank.sso.api";

		#endregion

		#region Methods

		/// <summary>
		/// Uses version v1. For alias A1 the path is northbank.sso.api/v1/rewards/cashCard/A1/sso.
		/// </summary>
		public async Task<SingleSignOnResult> GetSsoUrl(string accountAliasId, string tsysAccountId)
        {
            return await GetSsoUrlInternal(accountAliasId, tsysAccountId, "v1");
        }

        public async Task<SingleSignOnResult> GetSsoUrlV2(string accountAliasId, string tsysAccountId)
        {
            return await GetSsoUrlInternal(accountAliasId, tsysAccountId, "v2");
        }

        /// <summary>
        /// The version string is placed verbatim in the path, so it must be a segment the SSO API
        /// accepts, such as v1 or v2. tsysAccountId travels as a query parameter, not in the path.
        /// </summary>
        private async Task<SingleSignOnResult> GetSsoUrlInternal(string accountAliasId, string tsysAccountId, string rewardsSSOVersion)
		{
			var customerQueryParams = new NameValueCollection
			{
				{ "tsysAccountId", tsysAccountId}
			};

			var response = await GetAsync<RewardsSSOResponse>($"{SSO_API_PATH}/{rewardsSSOVersion}/rewards/cashCard/{accountAliasId}/sso", customerQueryParams);

			// Null-conditional, so a null response yields null, like
			// GetRewardsDetails.
			var result = response?.Convert();

			return result;
        }

        public async Task<CashRewardsDetails> GetRewardsDetails(string accountAliasId, AccountType type, AccountSubType subType, string bankType)
		{
			var path = $"{REWARDS_API_PATH}/v1/rewards/cashCard/{accountAliasId}";
			// Enum values are sent as the text EnumHelper.GetDescription returns for them, not as
			// their names or numbers. bankType is passed as given.
			var queryString = new NameValueCollection
			{
				{ "type", EnumHelper.GetDescription(type) },
				{ "subType", EnumHelper.GetDescription(subType) },
				{ "bankType", bankType }
			};

			var response = await GetAsync<GetCashRewardsDetailsResponse>(path, queryString);

			var result = response?.Convert();

			return result;
		}

        #endregion
    }
}
