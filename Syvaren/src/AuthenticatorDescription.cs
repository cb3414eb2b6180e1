/*
 * Describes one authenticator by its id and by status flags: expired, registered, locked, default,
 * supported on the device and enabled.
 */
namespace Syvaren
{
    /// <summary>
    /// Represents a descriptor of a single authenticator.
    /// </summary>
    public class AuthenticatorDescription
    {
        private string _authenticatorId;
        private bool _isExpired;
        private bool _isRegistered;
        private bool _isLocked;
        private bool _isDefaultAuthenicator;
        private bool _supportedOnDevice;
        private bool _enabled;

        /// <summary>
        /// Every property here is write-only, so values go in through setters and nothing in this
        /// class reads them back.
        /// </summary>
        public string AuthenticatorId { set => _authenticatorId = value; }
        public bool Expired { set => _isExpired = value; }
        public bool Registered { set => _isRegistered = value; }
        public bool Locked { set => _isLocked = value; }
        public bool DefaultAuthenicator { set => _isDefaultAuthenicator = value; }
        public bool SupportedOnDevice { set => _supportedOnDevice = value; }
        public bool Enabled { set => _enabled = value; }
    }
}
