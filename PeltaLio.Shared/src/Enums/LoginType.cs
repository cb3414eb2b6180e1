/*
 * How a user logs in: Keyboard, the default 0, or Biometric.
 */
namespace PeltaLio.Shared.Enums
{
    public enum LoginType
    {
        Keyboard,

        Biometric,
    }
}
