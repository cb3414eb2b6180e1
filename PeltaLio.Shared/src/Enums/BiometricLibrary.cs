/*
 * Choice between two biometric libraries; CrossFingerPrint is the zero default.
 */
namespace PeltaLio.Shared.Enums
{
	public enum BiometricLibrary
	{
		CrossFingerPrint,
		AndroidX
	}
}
