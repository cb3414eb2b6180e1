/*
 * Asks the payments API for two external page addresses, one for bill pay and one for evvovik, and
 * converts each reply into an ExternalUrl. Both methods build the request the same way: a path
 * under API_PATH, zero as the retry argument, and a header carrying the current ticket from the
 * high-risk activity provider. A null reply from GetAsync becomes a null result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using PeltaLio.Shared.Models.Payments;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Payments;
using PeltaLio.Shared.Services.MobileFabric;

namespace PeltaLio.Shared.Services.Mulesoft.Proxies.Payments
{
    ///<Summary>
    /// Services related to payments api.
    ///</Summary>
    public class PaymentsService : BaseService, IPaymentsService
	{
		#region Constructors

		public PaymentsService(IDeviceInfoProvider deviceInfoProvider, ISession session, ILanguageProvider languageProvider, HttpService httpService, IHighRiskActivityProvider highRiskAvtivityProvider) :
			base(deviceInfoProvider, session, languageProvider, httpService)
		{
			// The provider is kept so its ticket can be read when each request is made, not
			// captured once here.
			_highRiskAvtivityProvider = highRiskAvtivityProvider;
		}

		#endregion

		#region Fields

		private const string API_PATH = "northbank.payments.api";
		private readonly IHighRiskActivityProvider _highRiskAvtivityProvider;

		#endregion

		#region Methods

		public async Task<ExternalUrl> GetBillPayUrl()
		{
			var path = $"{API_PATH}/v1/billpay/url";

			var maxRetries = 0;

			// Built anew on every call, so the header carries whatever ticket the provider holds
			// at that moment.
			var headers = new Dictionary<string, string>
			{
				{Constants.XMobileTicketHeader, _highRiskAvtivityProvider.SyvarenTicket}
			};

			var response = await GetAsync<BillPayResponse>(path, null, maxRetries, headers);

			var result = response?.Convert();

			return result;
		}

		public async Task<ExternalUrl> GetEvvovikUrl()
		{
			var path = $"{API_PATH}/v1/evvovik/url";

			var maxRetries = 0;

			var headers = new Dictionary<string, string>
			{
				{Constants.XMobileTicketHeader, _highRiskAvtivityProvider.SyvarenTicket}
			};

			var response = await GetAsync<EvvovikResponse>(path, null, maxRetries, headers);

			var result = response?.Convert();

			return result;
		}

		#endregion
	}
}
