/*
 * Connects the SDK's OTP authenticator to an OTP input page through MessagingCenter.
 * PromiseInputAsynchronously stores the SDK's callback and broadcasts this session, so the page
 * can call Submit, Cancel, Reject, GoBack or ResendOtp. Each of those sends one ControlRequest.
 * Each takes the stored callback, clears it and only then invokes it, so a second call is a no-op
 * until the SDK asks for input again. Errors are broadcast to the page, and then the SDK's default
 * recovery is returned unchanged. Start and End set and clear the action context and the
 * SessionAlive flag.
 */
using System;
using System.Collections.Generic;
using Syvaren;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions
{
    public class OtpAuthSession : IOtpAuthSession, IOtpInputPageInteractor
    {
        /// <summary>
        /// Starts true; Start sets it to true again and End sets it to false.
        /// </summary>
        public bool SessionAlive { get; set; } = true;
        private Action<ControlRequest> handler;
        private PolicyAction actionContext;
        // Properties below are used for 'resend'
        private OtpTarget[] possibleTargets;
        private OtpTarget autoExecedTarget;

        public OtpAuthSession(OtpTarget[] possibleTargets, OtpTarget autoExecedTarget)
        {
            this.possibleTargets = possibleTargets;
            this.autoExecedTarget = autoExecedTarget;
        }

        public void Start(PolicyAction actionContext)
        {
            this.SessionAlive = true;
            this.actionContext = actionContext;

        }

        public void End()
        {
            this.actionContext = null;
            this.handler = null;
            this.SessionAlive = false;
        }

        public void PromiseInputAsynchronously(Action<ControlRequest> handler)
        {
            // Replaces any callback still pending from an earlier request.
            this.handler = handler;

            MessagingCenter.Send(SyvarenSDK.Instance, Messages.PromiseInputAsynchronously, this);
        }

        #region OTPInputPageInteractor

        /**
		 * Submit OTP text.
		 */
        public void Submit(string otp)
        {
            if (this.handler != null)
            {
                // Clearing the field before the invocation means a repeated tap, or a call made
                // while the callback runs, finds null and sends nothing.
                Action<ControlRequest> lastHandler = this.handler;
                this.handler = null;

                lastHandler(new ControlRequest(ControlRequestType.SubmitOtp)
                {
                    Otp = otp
                });
            }
        }

        /**
		 * Cancel the OTP challenge.
		 */
        public void Cancel()
        {
            if (this.handler != null)
            {
                Action<ControlRequest> lastHandler = this.handler;
                this.handler = null;

                // Abort carries no OTP.
                lastHandler(new ControlRequest(ControlRequestType.AbortAuthentication));
            }
        }

        /**
         * User declined.
         */
        public void Reject()
        {
            if (this.handler != null)
            {
                Action<ControlRequest> lastHandler = this.handler;
                this.handler = null;

                // Reject and GoBack differ only in the escape option id sent: "escape_1" here and
                // "escape_2" in GoBack.
                lastHandler(new ControlRequest(ControlRequestType.EscapeOption)
                {
                    EscapeOption = "escape_1"
                });
            }
        }

        /**
		 * Go back to choose again.
		 */
        public void GoBack()
        {
            if (this.handler != null)
            {
                Action<ControlRequest> lastHandler = this.handler;
                this.handler = null;

                lastHandler(new ControlRequest(ControlRequestType.EscapeOption)
                {
                    EscapeOption = "escape_2"
                });
            }
        }

        /**
         * User asks to resend OTP.
         */
        public void ResendOtp()
        {
            if (this.handler != null)
            {
                Action<ControlRequest> lastHandler = this.handler;
                this.handler = null;

                // Asks the SDK for a new code. The SDK must call PromiseInputAsynchronously again
                // before further page actions have any effect.
                lastHandler(new ControlRequest(ControlRequestType.ResendOtp));
            }
        }
        #endregion

        public void PromiseRecoveryForError(AuthenticationError error, IList<AuthenticationErrorRecovery> validRecoveries, AuthenticationErrorRecovery defaultRecovery, Action<AuthenticationErrorRecovery> handler)
        {
            // The error is broadcast first so the page can show it. validRecoveries is ignored and
            // the SDK's defaultRecovery is passed straight back.
            MessagingCenter.Send(SyvarenSDK.Instance, Messages.PromiseRecoveryForError, error);
            handler(defaultRecovery);
        }

        public static class Messages
        {
            /// <summary>
            /// nameof resolves to the field name, so this key is
            /// "OtpAuthSession.PromiseRecoveryForError".
            /// </summary>
            public static readonly string PromiseRecoveryForError = nameof(OtpAuthSession) + "." + nameof(PromiseRecoveryForError);
            public static readonly string PromiseInputAsynchronously = nameof(OtpAuthSession) + "." + nameof(PromiseInputAsynchronously);
        }
    }
}
