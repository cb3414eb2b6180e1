/*
 * Declares the deposit flow: the deposit account list, limits and fees, validating a Deposit into
 * a review result, then submitting or cancelling by deposit id, plus activity history, a geofence
 * check on a device Location and a from-account lookup. SubmitDeposit takes a deposit id and a fee
 * item id rather than a Deposit object.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Deposits;
using Xamarin.Essentials;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface IDepositsService
    {
        /// <summary>
        /// The client details come in the order channel, appId, platform, while
        /// GetRDCFromAccountsAndHistory takes channel, platform, appId, so positional callers must
        /// match each signature.
        /// </summary>
        public Task<DepositAccountList> GetRDCAccountList(DepositsFilter filter, string appVersion, string channel, string appId, string platform);
        /// <summary>
        /// Every argument is a string, and the order interleaves appId, appver and platform, so a
        /// swapped pair of arguments still compiles.
        /// </summary>
        public Task<DepositLimits> GetRDCDepositlimits(string modeAvailability,
                                                string channel,
                                             string acctType,
                                            string events,
                                            string appId,
                                            string appver,
                                            string platform,
                                            string serviceId);
        /// <summary>
        /// The amount is passed as an encoded string, not a decimal; events is the only optional
        /// parameter and defaults to null.
        /// </summary>
        public Task<RDCFeeList> GetRDCFee(string encodedAmount,
                                            string channel,
                                            string customTier,
                                            string appver,
                                            string appId,
                                            string accountTier,
                                            string platform,
                                            string accountNumber,
                                            string events = null);
        /// <summary>
        /// Selects the page with an int pageNo.
        /// </summary>
        public Task<DepositActivitiesResult> GetDepositActivities(string appVersion, string appId, string channel, string platform, int pageNo);
        public Task<DepositReviewResult> ValidateDeposit(Deposit deposit, string appId, string appVersion, string channel, string platform, string deviceId);
        /// <summary>
        /// Here the amount is a decimal, while GetRDCFee takes it as an encoded string.
        /// </summary>
        public Task<DepositSubmissionResult> SubmitDeposit(bool isImmediate, decimal amount, string feeItemId, string depositId, string appVer, string appId, string platform);
        public Task<CancelDepositResult> CancelDeposit(string depositId, string appVer, string appId, string platform);
        /// <summary>
        /// Location is the Xamarin.Essentials type that holds device coordinates.
        /// </summary>
        public Task<GeoFenceResult> CheckGeoFenceCoordinate(Location location);
        /// <summary>
        /// Returns an AccountList, the same type that IAccountsService.GetAccounts returns.
        /// </summary>
        public Task<AccountList> GetRDCFromAccountsAndHistory(DepositsFilter depositsFilter, string appVersion, string channel, string platform, string appId);
    }
}
