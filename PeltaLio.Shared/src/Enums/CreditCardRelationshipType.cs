/*
 * Starts with the same ten names as CreditCardRelType in the same order, so those share values 0
 * to 9, then adds four states.
 */
namespace PeltaLio.Shared.Enums
{
    public enum CreditCardRelationshipType
    {
        AuthorizedUser,
        Business,
        CoApplicant,
        Corporate,
        Guarantor,
        Individual,
        NonCreditCard,
        Perpetrator,
        Primary,
        ErrorNa,
        Unknown,
        None,
        Unauthorized,
        Invalid
    }
}
