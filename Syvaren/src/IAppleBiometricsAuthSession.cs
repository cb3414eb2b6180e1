namespace Syvaren
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Touch ID / Face ID counterpart of IDeviceBiometricsAuthSession.
    /// </summary>
    public interface IAppleBiometricsAuthSession
    {
        void PromiseInputAsynchronously(Action<AppleBiometricsAuthSettings, ControlRequestType> handler);
        /// <summary>
        /// Passes the valid recoveries together with one default; the chosen recovery comes back
        /// through the handler.
        /// </summary>
        void PromiseRecoveryForError(AuthenticationError error, IList<AuthenticationErrorRecovery> validRecoveries, AuthenticationErrorRecovery defaultRecovery, Action<AuthenticationErrorRecovery> handler);
        void PromiseRecoveryForCancel();
    }
}
