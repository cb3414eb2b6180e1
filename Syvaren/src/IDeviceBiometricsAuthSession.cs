/*
 * Defines a device biometrics session: input comes back through a callback with settings and a
 * control request type, and separate calls handle recovery after an error or a cancel.
 */
namespace Syvaren
{
    using System;
    using System.Collections.Generic;

    public interface IDeviceBiometricsAuthSession
    {
        void PromiseInputAsynchronously(Action<DeviceBiometricsAuthSettings, ControlRequestType> handler);
        void PromiseRecoveryForError(AuthenticationError error, IList<AuthenticationErrorRecovery> validRecoveries, AuthenticationErrorRecovery defaultRecovery, Action<AuthenticationErrorRecovery> handler);
        void PromiseRecoveryForCancel();
    }
}
