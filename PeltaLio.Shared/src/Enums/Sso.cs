/*
 * Sso destinations with implicit values 0 to 3 in declaration order.
 */
namespace PeltaLio.Shared.Enums
{
	public enum Sso
	{
		RelationshipRewards,
		MyMortgage,
		Harland,
		OAO
	}
}
