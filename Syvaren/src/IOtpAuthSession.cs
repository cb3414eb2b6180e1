/*
 * Defines an OTP session that starts with a policy action, returns input as a ControlRequest
 * through a callback, offers recovery choices after an error, and then ends.
 */
namespace Syvaren
{
    using System;
    using System.Collections.Generic;

    public interface IOtpAuthSession
    {
        void Start(PolicyAction actionContext);
        void PromiseInputAsynchronously(Action<ControlRequest> handler);
        void PromiseRecoveryForError(AuthenticationError error, IList<AuthenticationErrorRecovery> validRecoveries, AuthenticationErrorRecovery defaultRecovery, Action<AuthenticationErrorRecovery> handler);
        void End();
    }
}
