/*
 * Adapts a Syvaren device-biometrics session to the native IUIAuthenticatorSession interface so
 * the native SDK can drive it. Each native request creates a PromiseFuture, gives the wrapped
 * session a callback, and completes the future when that callback fires, converting types with the
 * ToXamarin and ToNative extensions. EndSession drops the wrapped session, so PromiseInput and
 * PromiseRecoveryForError must not be called after it.
 */
using System;
using System.Collections.Generic;
using Com.TS.Mobile.Sdk;
using Com.TS.Mobile.Sdk.Util;
using SyvarenAPI.Android.Extensions;

namespace SyvarenAPI.Android
{
	internal class DeviceBiometricsAuthProxy : Java.Lang.Object, IUIAuthenticatorSession
	{
		private Syvaren.IDeviceBiometricsAuthSession session;

		public DeviceBiometricsAuthProxy(Syvaren.IDeviceBiometricsAuthSession session)
		{
			this.session = session;
		}

        public void ChangeSessionModeToRegistrationAfterExpiration()
        {
        }

        public void EndSession()
		{
			// Ending is passed to the wrapped session as a cancel recovery request, and the field
			// is cleared only after that call returns.
			session.PromiseRecoveryForCancel();
			session = null;
		}

		public PromiseFuture PromiseInput()
		{
            // The future is returned unfinished; the session's callback completes it later with
            // either prompt settings or a control request.
            PromiseFuture promise = new PromiseFuture();
			session.PromiseInputAsynchronously(
				(Syvaren.DeviceBiometricsAuthSettings settings, Syvaren.ControlRequestType requestType) =>
			{
				promise.Complete(CreateResponse(settings, requestType));
			});
			return promise;
		}

		public PromiseFuture PromiseRecoveryForError(AuthenticationError error, IList<AuthenticationErrorRecovery> validRecoveries, AuthenticationErrorRecovery defaultRecovery)
		{
            PromiseFuture promise = new PromiseFuture();
			session.PromiseRecoveryForError(error?.ToXamarin(), validRecoveries.ToXamarin(), defaultRecovery.ToXamarin(),
				(Syvaren.AuthenticationErrorRecovery recovery) =>
			{
				promise.Complete(recovery.ToNative());
			});
			return promise;
		}

		public void StartSession(IAuthenticatorDescription p0, AuthenticatorSessionMode p1, IPolicyAction p2, IDictionary<string, Java.Lang.Object> p3)
		{
		}

		private InputOrControlResponse CreateResponse(Syvaren.DeviceBiometricsAuthSettings settings, Syvaren.ControlRequestType requestType)
		{
			if (settings != null)
            {
				// Non-null settings mean prompt input, and the four strings become a full
				// biometric input; null settings mean requestType is sent as a control request
				// instead.
				return InputOrControlResponse.CreateInputResponse(DeviceBiometricsInput.CreateFull(settings.Title, settings.Subtitle, settings.Prompt, settings.CancelButtonTitle));
			}
            else
            {
				return InputOrControlResponse.CreateControlResponse(ControlRequest.Create(requestType.ToNative()));
			}
		}
	}
}
