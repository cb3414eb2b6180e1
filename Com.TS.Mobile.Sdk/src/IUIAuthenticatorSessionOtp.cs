/*
 * Binds the Java interface for an OTP authenticator UI session. It does not inherit
 * IUIAuthenticatorSession. Instead it repeats that interface's five members with the same Java
 * names and signatures, routes each through IUIAuthenticatorSessionOtpInvoker, and adds two OTP
 * setters.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Com.TS.Mobile.Sdk.Util;

namespace Com.TS.Mobile.Sdk
{
	/// <summary>
	/// ResponseType exists only as recorded Java metadata, so the C# interface stays non-generic.
	/// </summary>
	[Register ("com/ts/mobile/sdk/UIAuthenticatorSessionOtp", "", "Com.TS.Mobile.Sdk.IUIAuthenticatorSessionOtpInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[]{"ResponseType extends com.ts.mobile.sdk.InputResponseType"})]
	public interface IUIAuthenticatorSessionOtp : IJavaObject, IDisposable, IJavaPeerable
	{

		// The Java signature takes a plain java.util.List, but here the targets are typed as
		// IOtpTarget. IUIAuthenticatorSessionTargetBased uses an untyped IList instead.
		[Register ("setAvailableTargets", "(Ljava/util/List;)V", "GetSetAvailableTargets_Ljava_util_List_Handler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionOtpInvoker, ObvaTix")]
		void SetAvailableTargets (IList<IOtpTarget> targets);

		// Passes the OTP format and then the target, in the order the JNI signature fixes.
		[Register ("setGeneratedOtp", "(Lcom/ts/mobile/sdk/OtpFormat;Lcom/ts/mobile/sdk/OtpTarget;)V", "GetSetGeneratedOtp_Lcom_ts_mobile_sdk_OtpFormat_Lcom_ts_mobile_sdk_OtpTarget_Handler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionOtpInvoker, ObvaTix")]
		void SetGeneratedOtp (IOtpFormat format, IOtpTarget target);

		// The remaining members match IUIAuthenticatorSession name for name, but their connectors
		// point at the OTP invoker. A signature change must be made in both interfaces so that
		// they keep binding the same Java methods.
		[Register ("changeSessionModeToRegistrationAfterExpiration", "()V", "GetChangeSessionModeToRegistrationAfterExpirationHandler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionOtpInvoker, ObvaTix")]
		void ChangeSessionModeToRegistrationAfterExpiration ();

		[Register ("endSession", "()V", "GetEndSessionHandler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionOtpInvoker, ObvaTix")]
		void EndSession ();

		[Register ("promiseInput", "()Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetPromiseInputHandler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionOtpInvoker, ObvaTix")]
		PromiseFuture PromiseInput ();

		[Register ("promiseRecoveryForError", "(Lcom/ts/mobile/sdk/AuthenticationError;Ljava/util/List;Lcom/ts/mobile/sdk/AuthenticationErrorRecovery;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetPromiseRecoveryForError_Lcom_ts_mobile_sdk_AuthenticationError_Ljava_util_List_Lcom_ts_mobile_sdk_AuthenticationErrorRecovery_Handler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionOtpInvoker, ObvaTix")]
		PromiseFuture PromiseRecoveryForError (AuthenticationError p0, IList<AuthenticationErrorRecovery> p1, AuthenticationErrorRecovery p2);

		[Register ("startSession", "(Lcom/ts/mobile/sdk/AuthenticatorDescription;Lcom/ts/mobile/sdk/AuthenticatorSessionMode;Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)V", "GetStartSession_Lcom_ts_mobile_sdk_AuthenticatorDescription_Lcom_ts_mobile_sdk_AuthenticatorSessionMode_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionOtpInvoker, ObvaTix")]
		void StartSession (IAuthenticatorDescription p0, AuthenticatorSessionMode p1, IPolicyAction p2, IDictionary<string, Java.Lang.Object> p3);

	}
}
