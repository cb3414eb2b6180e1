/*
 * Records whether the device supports biometrics and whether they are turned on.
 */
namespace PeltaLio.Shared.Models
{
    public class BiometricCapability
    {
        public bool IsSupported { get; set; }
        public bool IsActivated { get; set; }
    }
}
