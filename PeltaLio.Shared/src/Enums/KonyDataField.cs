/*
 * Names four data fields with fixed integer values from zero to three.
 */
namespace PeltaLio.Shared.Enums
{
	public enum KonyDataField
	{
		DeviceUdid = 0,
		UserId = 1,
		BiometricToken = 2,
		BiometricTermsDisplayed = 3,
	}
}
