/*
 * Credit score states; pending terms acceptance is the zero default.
 */
namespace PeltaLio.Shared.Enums
{
    public enum CreditScoreStatus
    {
        PendingTermsAndConditionsAcceptance,
        CreditScoreAvailable,
        CreditScoreUnavailable
    }
}
