/*
 * Value type tags; None is the zero default, then ULong and Decimal.
 */
namespace PeltaLio.Shared.Enums
{
    public enum DataType
    {
        None,
        ULong,
        Decimal
    }
}
