/*
 * Input masking styles; None comes first, so default(MaskingType) is None.
 */
namespace PeltaLio.Shared.Enums
{
    public enum MaskingType
    {
        None,

        CreditCard,

        Currency,

        MonthYear,

        Password
    }
}
