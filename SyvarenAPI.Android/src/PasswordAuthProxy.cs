/*
 * Adapts a Syvaren password session to the native IUIAuthenticatorSession interface. StartSession
 * forwards the policy action to the wrapped session. PromiseInput and PromiseRecoveryForError each
 * return a PromiseFuture that the session's callback completes later. EndSession ends and drops
 * the session, after which any call that reaches the session dereferences null.
 */
using System;
using System.Collections.Generic;
using Com.TS.Mobile.Sdk;
using Com.TS.Mobile.Sdk.Util;
using SyvarenAPI.Android.Extensions;

namespace SyvarenAPI.Android
{
	internal class PasswordAuthProxy : Java.Lang.Object, IUIAuthenticatorSession
	{
		private Syvaren.IPasswordAuthSession session;

		public PasswordAuthProxy(Syvaren.IPasswordAuthSession session)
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
			PromiseFuture promise = new PromiseFuture();
			session.PromiseInputAsynchronously((string password, Syvaren.ControlRequestType requestType) =>
			{
				// The callback reports either a password or a control request, and CreateResponse
				// tells them apart by whether the password is null.
				promise.Complete(CreateResponse(password, requestType));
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
			// Only the policy action is forwarded; the description, mode and extra dictionary are
			// not passed on.
			session.Start(p2.ToXamarin());
		}

		private InputOrControlResponse CreateResponse(string password, Syvaren.ControlRequestType requestType)
		{
			// An empty string still counts as a password here; only null switches to a control
			// response built from requestType.
			if (password != null)
            {
				return InputOrControlResponse.CreateInputResponse(PasswordInput.Create(password));
			}
            else
            {
				return InputOrControlResponse.CreateControlResponse(ControlRequest.Create(requestType.ToNative()));
			}
		}
	}
}
