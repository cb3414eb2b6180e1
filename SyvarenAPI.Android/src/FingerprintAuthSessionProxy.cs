/*
 * Wraps an app-side device-biometrics session so the native SDK can drive it as a fingerprint
 * authenticator session. The SDK calls PromiseInput or PromiseRecoveryForError and gets a
 * PromiseFuture back at once. The wrapped session answers later through a callback, and that
 * callback completes the future with a value converted to the native type. GetSession hands out
 * the same wrapped session so the fingerprint prompt controller can work with it.
 */
using System;
using Android.Content;
using Com.TS.Mobile.Sdk;
using Com.TS.Mobile.Sdk.Util;

using Syvaren;
using SyvarenAPI.Android.Extensions;

namespace SyvarenAPI.Android
{
    internal class FingerprintAuthSessionProxy : Java.Lang.Object, IUIAuthenticatorSession
    {
        /// <summary>
        /// EndSession sets this to null, so both Promise methods must be called before the session
        /// ends.
        /// </summary>
        private IDeviceBiometricsAuthSession session;

        public FingerprintAuthSessionProxy(IDeviceBiometricsAuthSession session)
        {
            this.session = session;
        }

        public IDeviceBiometricsAuthSession GetSession()
        {
            return this.session;
        }

        public void ChangeSessionModeToRegistrationAfterExpiration()
        {
            
        }

        public void EndSession()
        {
            this.session = null;
        }

        public PromiseFuture PromiseInput()
        {
            var promise = new PromiseFuture();
            this.session.PromiseInputAsynchronously((settings, requestType) =>
            {
                promise.Complete(CreateResponse(settings, requestType));
            });
            return promise;
        }

        public PromiseFuture PromiseRecoveryForError(Com.TS.Mobile.Sdk.AuthenticationError error, System.Collections.Generic.IList<Com.TS.Mobile.Sdk.AuthenticationErrorRecovery> validRecoveries, Com.TS.Mobile.Sdk.AuthenticationErrorRecovery defaultRecovery)
        {
            var promise = new PromiseFuture();
            // Only error is null-checked before conversion; validRecoveries and defaultRecovery go
            // to the converters as they are.
            this.session.PromiseRecoveryForError(error?.ToXamarin(),
                validRecoveries.ToXamarin(),
                defaultRecovery.ToXamarin(),
                recovery =>
                {
                    promise.Complete(recovery.ToNative());
                });
            return promise;
        }

        public void StartSession(IAuthenticatorDescription p0, AuthenticatorSessionMode p1, IPolicyAction p2, System.Collections.Generic.IDictionary<string, Java.Lang.Object> p3)
        {
            
        }

        private InputOrControlResponse CreateResponse(DeviceBiometricsAuthSettings settings, Syvaren.ControlRequestType requestType)
        {
            // Settings take precedence: when settings are present, requestType is ignored. Only a
            // null settings value turns requestType into a native control request.
            if (settings != null)
                return InputOrControlResponse.CreateInputResponse(FingerprintInput.Create(settings.Prompt));
            else
                return InputOrControlResponse.CreateControlResponse(Com.TS.Mobile.Sdk.ControlRequest.Create(requestType.ToNative()));
        }
    }
}
