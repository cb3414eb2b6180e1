/*
 * Requests single sign-on data from the SSO API: a messaging token, rewards and budgeting widget
 * links, a sign-on URL chosen by an Sso enum value, and a SAML package for an investment site.
 * Most methods convert the reply and pass null through when GetAsync returns null. GetSsoUrlAsync
 * and GetCeteraSamlAsync also attach the current ticket from the high-risk activity provider and
 * pass zero as the retry argument. GetCeteraSamlAsync alone turns every outcome into a result
 * object instead of null.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Models.Sso;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Rewards;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Sso;
using PeltaLio.Shared.Services.MobileFabric;
using PeltaLio.Shared.Resources;

namespace PeltaLio.Shared.Services.Mulesoft.Proxies.Sso
{
    public class SsoService : BaseService, ISsoService
	{
		#region Constructors

		public SsoService(IDeviceInfoProvider deviceInfoProvider, ISession session, ILanguageProvider languageProvider, HttpService httpService, IHighRiskActivityProvider highRiskAvtivityProvider) :
			base(deviceInfoProvider, session, languageProvider, httpService)
		{
			_highRiskAvtivityProvider = highRiskAvtivityProvider;
		}

		#endregion

		#region Fields

		/// <summary>
		/// The version is part of this constant, so every path below is already under v1 and adds
		/// no version of its own.
		/// </summary>
		private const string API_PATH = "northbank.sso.api/v1";
		private readonly IHighRiskActivityProvider _highRiskAvtivityProvider;

		#endregion

		#region Methods

		public async Task<LivePersonDetails> GetSecureMessages()
		{
			var response = await GetAsync<LivePersonResponse>($"{API_PATH}/messaging/token");

			var result = response?.Convert();

			return result;
		}

		public async Task<SingleSignOnResult> GetRelationshipRewardsSsoUrl()
		{
			var response = await GetAsync<RewardsSSOResponse>($"{API_PATH}/rewards/relationship/sso");

			var result = response?.Convert();

			return result;
		}

		public async Task<BudgetAndPlanningDetails> GetBudgetAndPlanningWidgetUrl(string widgetName, bool enrollUser)
		{
			// bool.ToString gives True or False with a capital letter, so an enrollUser of true is
			// sent as True.
			var customerQueryParams = new NameValueCollection
			{
				{ "widgetName", widgetName},
				{ "enrollUser", enrollUser.ToString() }
			};

			var response = await GetAsync<BudgetAndPlanningSsoResponse>($"{API_PATH}/budgetAndPlanning", customerQueryParams);

			var result = response?.Convert();

			return result;
		}

        public async Task<OrderCheckResult> GetSsoUrlAsync(Enums.Sso ssoType, string accountAliasId)
        {
            // requestType carries the enum member's name from ToString, not its numeric value.
            var customerQueryParams = new NameValueCollection
            {
                {"requestType", ssoType.ToString()},
                {"account", accountAliasId}
            };

            var headers = new Dictionary<string, string>
            {
                {Constants.XMobileTicketHeader, _highRiskAvtivityProvider.SyvarenTicket }
            };

            var response =
                await GetAsync<OrderChecksSsoResponse>(API_PATH + "/sso/url", customerQueryParams, 0, headers);

            // Null-conditional here, as in the other methods, so a null response yields null.
            return response?.ConvertToOrderChecksResult();
        }

		public async Task<CeteraSamlResult> GetCeteraSamlAsync()
		{
            var headers = new Dictionary<string, string>
            {
                {Constants.XMobileTicketHeader, _highRiskAvtivityProvider.SyvarenTicket}
            };

            var response = await GetAsync<CeteraSamlResponse>($"{API_PATH}/cetera/investSaml", null, 0, headers);

            // A null reply yields a failed result with the generic UnableToProcess message, so
            // callers never receive null from this method.
            if (response == null)
            {
                return new CeteraSamlResult { IsSuccessful = false, ErrorMessage = AppResources.UnableToProcess };
            }
            if (response.IsSuccessful)
            {
                return new CeteraSamlResult 
                {
                    Url = response.Url,
                    Saml = response.Saml,
                    IsSuccessful = true
                };
            }

            // A reply that reports failure keeps its Title as the error message and its HttpStatus
            // as the response code.
            return new CeteraSamlResult
            {
                IsSuccessful = false,
                ErrorMessage = response.Title,
                HttpResponseCode = response.HttpStatus
            };
        }

		#endregion
	}
}
