/*
 * Comparison operators named in words; GreaterThan is the zero default.
 */
namespace PeltaLio.Shared.Enums
{
	public enum ComparisonType
	{
		GreaterThan,
		GreaterThanOrEqualTo,
		EqualTo,
		LessThan,
		LessThanOrEqualTo
	}
}
