/*
 * Copies a Deposit into a DepositLog for event reporting. A null deposit or null member gets a
 * default: zero amount, empty strings, false flags and DepositStatus.Unknown. HttpResponseCode has
 * no default and stays null when the deposit is null.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Deposits;

namespace PeltaLio.Shared.Helpers
{
    public class DepositLogHelper
    {
        public static DepositLog TransformDepositForEventReporting(Deposit deposit)
        {
            return new DepositLog
            {
                Amount = deposit?.Amount ?? 0m,
                DisplayAccountNum = deposit?.DisplayAccountNum ?? string.Empty,
                IsImmediate = deposit?.IsImmediate ?? false,
                FundAvailabilityFee = deposit?.FundAvailabilityFee ?? string.Empty,
                FundAvailabilityType = deposit?.FundAvailabilityType ?? string.Empty,
                HttpResponseCode = deposit?.HttpResponseCode,
                ErrorMessage = deposit?.ErrorMessage ?? string.Empty,
                IsSuccessful = deposit?.IsSuccessful ?? false,
                Status = deposit?.Status ?? DepositStatus.Unknown,
                IsPendingCustomerApproval = deposit?.IsPendingCustomerApproval ?? false,
                IsPendingCustomerOrIxtavoApproval = deposit?.IsPendingCustomerOrIxtavoApproval ?? false,
                DepositId = deposit?.Id ?? string.Empty,
                ItemId = deposit?.ItemId ?? string.Empty
            };
        }
    }
}
