/*
 * Holds the prompt, fallback button title and fallback control request for an Apple biometrics
 * prompt.
 */
namespace Syvaren
{
    public class AppleBiometricsAuthSettings
    {
        private string _prompt;
        private string _fallbackButtonTitle;
        private ControlRequestType _fallbackControlRequestType;

        /// <summary>
        /// Write-only: no getter reads these fields back.
        /// </summary>
        public string Prompt { set => _prompt = value; }
        public string FallbackButtonTitle { set => _fallbackButtonTitle = value; }
        public ControlRequestType FallbackControlRequestType { set => _fallbackControlRequestType = value; }
    }
}
