/*
 * Card product names. Each Description holds the upper-case product title, and the implicit values
 * follow declaration order.
 */
namespace PeltaLio.Shared.Enums
{
    public enum ProductName
    {
        [System.ComponentModel.Description("EXPLORE VISA CREDIT CARD")]
        ExploreVisaCreditCard,

        [System.ComponentModel.Description("LIFE VISA CREDIT CARD")]
        LifeVisaCreditCard,

        [System.ComponentModel.Description("VISA BUSINESS")]
        VisaBusiness
	}
}
