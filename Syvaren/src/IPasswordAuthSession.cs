/*
 * Defines a password session with the same shape as the OTP one, except that input comes back as a
 * string plus a control request type instead of a ControlRequest.
 */
namespace Syvaren
{
    using System;
    using System.Collections.Generic;

    public interface IPasswordAuthSession
    {
        void Start(PolicyAction actionContext);
        void PromiseInputAsynchronously(Action<string, ControlRequestType> handler);
        void PromiseRecoveryForError(AuthenticationError error, IList<AuthenticationErrorRecovery> validRecoveries, AuthenticationErrorRecovery defaultRecovery, Action<AuthenticationErrorRecovery> handler);
        void End();
    }
}
