/*
 * Holds the prompt, title, subtitle and cancel button text for a device biometrics prompt.
 */
namespace Syvaren
{
    public class DeviceBiometricsAuthSettings
    {
        public string Prompt { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string CancelButtonTitle { get; set; }
    }
}
