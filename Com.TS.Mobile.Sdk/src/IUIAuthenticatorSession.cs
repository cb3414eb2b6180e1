/*
 * Declares the .NET side of a Java interface for an authenticator's UI session, so a C# class can
 * implement it for Java callers and Java objects can be wrapped as it. Each Register attribute
 * links a member to a Java method by name and JNI signature, and names the connector on
 * IUIAuthenticatorSessionInvoker that dispatches the call. Java lists and maps appear as IList and
 * IDictionary.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Com.TS.Mobile.Sdk.Util;

namespace Com.TS.Mobile.Sdk
{
	/// <summary>
	/// JavaTypeParameters only records the Java parameter ResponseType, bounded by
	/// InputResponseType, so the C# interface itself is not generic.
	/// </summary>
	[Register ("com/ts/mobile/sdk/UIAuthenticatorSession", "", "Com.TS.Mobile.Sdk.IUIAuthenticatorSessionInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[]{"ResponseType extends com.ts.mobile.sdk.InputResponseType"})]
	public interface IUIAuthenticatorSession : IJavaObject, global::System.IDisposable, IJavaPeerable
	{

		[Register ("changeSessionModeToRegistrationAfterExpiration", "()V", "GetChangeSessionModeToRegistrationAfterExpirationHandler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionInvoker, ObvaTix")]
		void ChangeSessionModeToRegistrationAfterExpiration ();

		[Register ("endSession", "()V", "GetEndSessionHandler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionInvoker, ObvaTix")]
		void EndSession ();

		[Register ("promiseInput", "()Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetPromiseInputHandler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionInvoker, ObvaTix")]
		PromiseFuture PromiseInput ();

		// The JNI signature sets the order: the error, a java.util.List of recovery options, then
		// one more recovery value. A PromiseFuture comes back, as from PromiseInput.
		[Register ("promiseRecoveryForError", "(Lcom/ts/mobile/sdk/AuthenticationError;Ljava/util/List;Lcom/ts/mobile/sdk/AuthenticationErrorRecovery;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetPromiseRecoveryForError_Lcom_ts_mobile_sdk_AuthenticationError_Ljava_util_List_Lcom_ts_mobile_sdk_AuthenticationErrorRecovery_Handler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionInvoker, ObvaTix")]
		PromiseFuture PromiseRecoveryForError (AuthenticationError p0, IList<AuthenticationErrorRecovery> p1, AuthenticationErrorRecovery p2);

		// The fourth argument arrives as a java.util.Map, shown here as a dictionary of Java
		// objects keyed by strings.
		[Register ("startSession", "(Lcom/ts/mobile/sdk/AuthenticatorDescription;Lcom/ts/mobile/sdk/AuthenticatorSessionMode;Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)V", "GetStartSession_Lcom_ts_mobile_sdk_AuthenticatorDescription_Lcom_ts_mobile_sdk_AuthenticatorSessionMode_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionInvoker, ObvaTix")]
		void StartSession (IAuthenticatorDescription p0, AuthenticatorSessionMode p1, IPolicyAction p2, IDictionary<string, Java.Lang.Object> p3);

	}
}
