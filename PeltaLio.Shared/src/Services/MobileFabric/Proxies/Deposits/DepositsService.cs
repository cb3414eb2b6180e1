/*
 * Wraps the remote deposit calls. These cover account lists, limits, fees, deposit validation,
 * immediate and non-immediate submission, cancellation, geofence checks, deposit history and a
 * combined accounts-and-history list. Each method posts a request to one fixed endpoint through
 * the inherited HttpService and converts the reply, giving null when the reply is null. The
 * account-list call also resolves a high-risk-activity provider from AppContainer and sends its
 * SyvarenTicket as a request header.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Deposits;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Deposits;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Deposits;

namespace PeltaLio.Shared.Services.MobileFabric.Proxies.Deposits
{
    public class DepositsService : BaseService, IDepositsService
    {
        /// <summary>
        /// This path has a different shape from the Service/method paths around it, and it is the
        /// only endpoint here that is also posted to with a header dictionary.
        /// </summary>
        private readonly Endpoint _getRDCGetAccountListEndPoint = new Endpoint("ixtavo.rdc.api/v1/accounts", "1.0");
        private readonly Endpoint _getRDCDepositlimitsEndPoint = new Endpoint("RDCDepositLimitsService/getRDCDepositlimits", "1.0");
        private readonly Endpoint _getDepositRdcfeeEndPoint = new Endpoint("RDCFeeService/getRDCFee", "1.2");
        private readonly Endpoint _getDepositsActivitiesEndPoint = new Endpoint("KonyBankingService2/rdcHistoryList", "1.0");
        private readonly Endpoint _putRDCDeposiEndPoint = new Endpoint("RDCService/rdcPutDeposit", "1.2");
        /// <summary>
        /// The non-immediate and immediate submission endpoints are picked between at call time by
        /// SubmitDeposit.
        /// </summary>
        private readonly Endpoint _submitNonImmediateEndPoint = new Endpoint("ReportRDCSDepNonImmedService/ReportingCompositeRdcSendDepositNonImmed", "1.2");
        private readonly Endpoint _submitImmediateEndPoint = new Endpoint("ReportingRDCSendDepositService/ReportingCompositeRdcSendDeposit", "1.2");
        private readonly Endpoint _cancelRDCDeposiEndPoint = new Endpoint("RDCService/rdcCancelDeposit", "1.2");
        private readonly Endpoint _checkGeoFenceEndPoint = new Endpoint("LocationGeofenceServiceJSON/checkCoordinatesAgainstGeofence", "1.0");
        private readonly Endpoint _getRDCFromAccountsAndHistoryEndPoint = new Endpoint("RdcFromAcctsAndHistoryComp/getRdcFromAcctsAndHistory", "1.1");

        public DepositsService(HttpService httpService) : base(httpService)
        {
        }

        public async Task<DepositAccountList> GetRDCAccountList(DepositsFilter filter, string appVersion, string channel, string appId, string platform)
        {
            // A null provider from Resolve gives a null ticket, and that null still goes into the
            // header dictionary below.
            var syvarenTicket = AppContainer.Resolve<IHighRiskActivityProvider>()?.SyvarenTicket;

            // The ticket is sent under Constants.XMobileTicketHeader along with true as the last
            // argument; the filter is not part of the request and is used only in Convert.
            var response = await HttpService.PostAsync<DepositAccountListRequest, DepositAccountListResponse>(_getRDCGetAccountListEndPoint, new DepositAccountListRequest(appVersion: appVersion, channel: channel, platform: platform, appId: appId), new Dictionary<string, string>() { { Constants.XMobileTicketHeader, syvarenTicket } }, true);

            return response?.Convert(filter);
        }

        public async Task<DepositLimits> GetRDCDepositlimits(string modeAvailability, string channel, string acctType, string events, string appId, string appver, string platform, string serviceId)

        {
            var response = await HttpService.PostAsync<RDCDepositlimitsRequest, RDCDepositlimitsResponse>(_getRDCDepositlimitsEndPoint, new RDCDepositlimitsRequest(modeAvailability, channel, acctType, events, appId, appver, platform, serviceId));

            return response?.Convert();
        }

        /// <summary>
        /// The amount arrives as an already encoded string, and events defaults to null, which is
        /// passed on to RDCFeeRequest unchanged.
        /// </summary>
        public async Task<RDCFeeList> GetRDCFee(string encodedAmount, string channel, string customTier, string appver, string appId, string accountTier, string platform, string accountNumber, string events = null)
        {
            var response = await HttpService.PostAsync<RDCFeeRequest, RDCFeeResponse>(_getDepositRdcfeeEndPoint, new RDCFeeRequest(encodedAmount, channel, customTier, appver, appId, accountTier, platform, accountNumber, events));

            return response?.Convert();
        }

        /// <summary>
        /// Like the other methods here, the response is null checked, so a null response returns
        /// null.
        /// </summary>
        public async Task<DepositReviewResult> ValidateDeposit(Models.Deposits.Deposit deposit, string appId, string appVersion, string channel, string platform, string deviceId)
        {
            // Validation posts the whole deposit to the rdcPutDeposit endpoint and returns a
            // DepositReviewResult.
            var response = await HttpService.PostAsync<RDCPutDepositRequest, RDCPutDepositResponse>(_putRDCDeposiEndPoint, new RDCPutDepositRequest(deposit, appId, appVersion, channel, platform, deviceId));

            return response?.Convert();
        }

        public async Task<DepositSubmissionResult> SubmitDeposit(bool isImmediate, decimal amount, string feeItemId, string depositId, string appVer, string appId, string platform)
        {
            // isImmediate both picks the endpoint and is copied into the request, so both places
            // always agree for a single call.
            var response = await HttpService.PostAsync<SubmitDepositRequest, SubmitDepositResponse>(isImmediate ? _submitImmediateEndPoint : _submitNonImmediateEndPoint, new SubmitDepositRequest(isImmediate, amount, feeItemId, depositId, appVer, appId, platform));

            return response?.Convert();
        }

        /// <summary>
        /// The deposit is identified only by depositId.
        /// </summary>
        public async Task<CancelDepositResult> CancelDeposit(string depositId, string appVer, string appId, string platform)
        {
            var response = await HttpService.PostAsync<CancelDepositRequest, CancelDepositResponse>(_cancelRDCDeposiEndPoint, new CancelDepositRequest(depositId, appVer, appId, platform)); ;

            return response?.Convert();
        }

        /// <summary>
        /// The location is wrapped in GeoFenceRequest and the converted reply is returned as a
        /// GeoFenceResult.
        /// </summary>
        public async Task<GeoFenceResult> CheckGeoFenceCoordinate(Xamarin.Essentials.Location location)
        {
            var response = await HttpService.PostAsync<GeoFenceRequest, GeoFenceResponse>(_checkGeoFenceEndPoint, new GeoFenceRequest(location));

            return response?.Convert();
        }

        /// <summary>
        /// pageNo is sent as given; nothing here limits its range.
        /// </summary>
        public async Task<DepositActivitiesResult> GetDepositActivities(string appVersion, string appId, string channel, string platform, int pageNo)
        {
            var response = await HttpService.PostAsync<DepositActivitiesRequest, DepositActivitiesResponse>(_getDepositsActivitiesEndPoint, new DepositActivitiesRequest(appVersion: appVersion, appId: appId, channel: channel, platform: platform, pageNo: pageNo)); ;

            return response?.Convert();
        }

        public async Task<AccountList> GetRDCFromAccountsAndHistory(DepositsFilter depositsFilter, string appVersion, string channel, string platform, string appId)
        {
            // The filter goes into the request only; Convert is called without arguments, unlike
            // GetRDCAccountList, which filters during conversion.
            var response = await HttpService.PostAsync<RDCFromAccountsAndHistoryRequest, RDCFromAccountsAndHistoryResponse>(_getRDCFromAccountsAndHistoryEndPoint, new RDCFromAccountsAndHistoryRequest(filter: depositsFilter, appVersion: appVersion, appId: appId, channel: channel, platform: platform));

            return response?.Convert();
        }
    }
}
