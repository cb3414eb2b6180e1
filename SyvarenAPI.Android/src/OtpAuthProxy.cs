/*
 * Adapts a managed Syvaren.IOtpAuthSession to the native OTP session interface so the native SDK
 * can drive it. The native side calls StartSession first, which stores the policy action and
 * starts the managed session; PromiseInput and PromiseRecoveryForError then return PromiseFuture
 * objects that the managed callbacks complete later, with values converted through
 * SyvarenPlatformHelper. EndSession ends the managed session and clears it, after which further
 * calls that use it throw NullReferenceException.
 */
using System;
using System.Collections.Generic;
using Com.TS.Mobile.Sdk;
using Com.TS.Mobile.Sdk.Util;
using SyvarenAPI.Android.Extensions;

using JavaObject = Java.Lang.Object;
using JavaString = Java.Lang.String;
using JavaInt = Java.Lang.Integer;

namespace SyvarenAPI.Android
{
    /// <summary>
    /// Derives from Java.Lang.Object, as managed implementations of bound Java interfaces must, so
    /// instances can be handed to the native SDK.
    /// </summary>
    internal class OtpAuthProxy : JavaObject, IUIAuthenticatorSessionOtp
    {
        private Syvaren.IOtpAuthSession session;

        private IList<IOtpTarget> availableTargets;

        /// <summary>
        /// Saved by StartSession; CreateResponse needs it to resolve escape options, so an
        /// EscapeOption request must come after StartSession.
        /// </summary>
        private IPolicyAction policyAction;

        public OtpAuthProxy(Syvaren.IOtpAuthSession session)
        {
            this.session = session;
        }

        public void ChangeSessionModeToRegistrationAfterExpiration()
        {
        }

        public void EndSession()
        {
            session.End();
            session = null;
        }

        public PromiseFuture PromiseInput()
        {
            var promise = new PromiseFuture();

            session.PromiseInputAsynchronously(controlRequest =>
            {
                var response = CreateResponse(controlRequest);

                promise.Complete(response);
            });

            return promise;
        }

        public PromiseFuture PromiseRecoveryForError(AuthenticationError error, IList<AuthenticationErrorRecovery> validRecoveries, AuthenticationErrorRecovery defaultRecovery)
        {
            var promise = new PromiseFuture();

            // The native error, recovery list and default are converted before the call, and the
            // recovery chosen by the managed callback is converted back to complete the promise.
            session.PromiseRecoveryForError(error?.ToXamarin(), validRecoveries.ToXamarin(), defaultRecovery.ToXamarin(), recovery =>
            {
                promise.Complete(recovery.ToNative());
            });

            return promise;
        }

        public void StartSession(IAuthenticatorDescription p0, AuthenticatorSessionMode p1, IPolicyAction p2, IDictionary<string, JavaObject> p3)
        {
            policyAction = p2;

            session.Start(p2.ToXamarin());
        }

        private InputOrControlResponse CreateResponse(Syvaren.ControlRequest controlRequest)
        {
            // The three OTP-specific types become input or escape responses here; every other type
            // is passed to ToNative, which maps Cancel to AbortAuthentication and unlisted types
            // to RetryAuthenticator.
            switch (controlRequest.ControlRequestType)
            {
                case Syvaren.ControlRequestType.SubmitOtp:
                    return InputOrControlResponse.CreateInputResponse(TargetBasedAuthenticatorInput.CreateAuthenticatorInput(OtpInputOtpSubmission.CreateOtpSubmission(controlRequest.Otp)));

                case Syvaren.ControlRequestType.ResendOtp:
                    return InputOrControlResponse.CreateInputResponse(TargetBasedAuthenticatorInput.CreateAuthenticatorInput(OtpInputRequestResend.CreateOtpResendRequest()));

                case Syvaren.ControlRequestType.EscapeOption:
                    return InputOrControlResponse.CreateEscapeResponse(policyAction.EscapeOptionById(controlRequest.EscapeOption), null);

                default:
                    return InputOrControlResponse.CreateControlResponse(ControlRequest.Create(controlRequest.ControlRequestType.ToNative()));
            }
        }

        public void SetAvailableTargets(IList<IOtpTarget> p0)
        {
            availableTargets = p0;
        }

        public void SetGeneratedOtp(IOtpFormat p0, IOtpTarget p1)
        {
        }
    }
}
