/*
 * Connects the SDK's password authenticator to a password input page through MessagingCenter.
 * PromiseInputAsynchronously stores the SDK's callback and broadcasts this session. The page then
 * answers with Submit or Cancel, and each takes the callback once, clearing it before invoking it.
 * Errors are broadcast to the page, and then the SDK's default recovery is returned unchanged.
 */
using System;
using System.Collections.Generic;
using Syvaren;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions
{
    public class PasswordAuthSession : IPasswordAuthSession, IPasswordInputPageInteractor
    {
        private Action<String, ControlRequestType> handler;
        private PolicyAction actionContext;

        public void Start(PolicyAction actionContext)
        {
            this.actionContext = actionContext;
        }

        public void End()
        {
            this.actionContext = null;
            this.handler = null;
        }

        public void PromiseInputAsynchronously(Action<string, ControlRequestType> handler)
        {
            // Replaces any callback still pending from an earlier request.
            this.handler = handler;

            MessagingCenter.Send(SyvarenSDK.Instance, Messages.PromiseInputAsynchronously, this);
        }

        #region IPasswordInputPageInteractor

        public void Submit(string password)
        {
            if (this.handler != null)
            {
                // Because the field is cleared before the invocation, a second Submit or Cancel
                // does nothing until the SDK asks again.
                Action<string, ControlRequestType> lastHandler = this.handler;
                this.handler = null;

                lastHandler(password, ControlRequestType.Continue);
            }
        }

        public void Cancel()
        {
            if (this.handler != null)
            {
                Action<string, ControlRequestType> lastHandler = this.handler;
                this.handler = null;

                // Abort passes a null password together with AbortAuthentication.
                lastHandler(null, ControlRequestType.AbortAuthentication);
            }
        }
        #endregion

        public void PromiseRecoveryForError(AuthenticationError error, IList<AuthenticationErrorRecovery> validRecoveries, AuthenticationErrorRecovery defaultRecovery, Action<AuthenticationErrorRecovery> handler)
        {
            // validRecoveries is ignored; the page is told about the error and defaultRecovery is
            // passed back as is.
            MessagingCenter.Send(SyvarenSDK.Instance, Messages.PromiseRecoveryForError, error);
            handler(defaultRecovery);
        }

        public static class Messages
        {
            public static readonly string PromiseRecoveryForError = nameof(PasswordAuthSession) + "." + nameof(PromiseRecoveryForError);
            public static readonly string PromiseInputAsynchronously = nameof(PasswordAuthSession) + "." + nameof(PromiseInputAsynchronously);
        }
    }
}
