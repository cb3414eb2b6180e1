/*
 * Sends transfers and reads transfer data through the transfers API. MakeATransfer wraps a
 * Transfer in a request and posts it, GetExternalTransferDetails fetches external transfer
 * details, and GetTransferLimitsAndLoanDetails reads limits and loan details. MakeATransfer and
 * GetExternalTransferDetails attach the current high-risk activity ticket as a header. Each method
 * returns null when the reply is null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Transfers;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Transfers;
using PeltaLio.Shared.Services.MobileFabric;

namespace PeltaLio.Shared.Services.Mulesoft.Proxies.Transfers
{
    ///<Summary>
    /// Services related to transfers api.
    ///</Summary>
    public class TransfersService : BaseService, ITransfersServiceProxy
    {
        #region Constructors

        public TransfersService(IDeviceInfoProvider deviceInfoProvider, ISession session, ILanguageProvider languageProvider, HttpService httpService, IHighRiskActivityProvider highRiskAvtivityProvider) :
            base(deviceInfoProvider, session, languageProvider, httpService)
        {
            _highRiskAvtivityProvider = highRiskAvtivityProvider;
        }

        #endregion

        #region Fields

        private const string API_PATH = "northbank.transfers.api";
        private readonly IHighRiskActivityProvider _highRiskAvtivityProvider;

        #endregion

        #region Methods

        public async Task<MakeATransferResult> MakeATransfer(Transfer transfer)
        {
            var path = $"{API_PATH}/v1/transfer";

            var request = new MakeATransferRequest(transfer);
            
            // The ticket is read when the request is built, so a transfer carries whatever ticket
            // the provider holds at that moment.
            var headers = new Dictionary<string, string>
            {
                {Constants.XMobileTicketHeader, _highRiskAvtivityProvider.SyvarenTicket}
            };

            var response = await PostAsync<MakeATransferRequest, MakeATransferResponse>(path, request, headers);
			
			var result = response?.Convert();

			return result;
		}

		public async Task<TransferLimitsAndLoanDetails> GetTransferLimitsAndLoanDetails()
		{
			// Unlike the other two methods, this call sends no ticket header and uses GetAsync's
			// default arguments.
			var response = await GetAsync<TransferLimitsAndLoanDetailsResponse>($"{API_PATH}/v1/transfers/limitsAndLoanDetails");

			var result = response?.Convert();

			return result;
		}

		public async Task<ExternalTransferDetails> GetExternalTransferDetails()
		{
			var path = $"{API_PATH}/v1/transfers/externaltransferssourl";

			// Zero is handed to GetAsync as the retry argument, matching the other ticketed calls.
			var maxRetries = 0;

			var headers = new Dictionary<string, string>
			{
				{Constants.XMobileTicketHeader, _highRiskAvtivityProvider.SyvarenTicket}
			};

			var response = await GetAsync<ExternalTransferResponse>(path, null, maxRetries, headers);

			var result = response?.Convert();

			return result;
		}

		#endregion
	}
}
