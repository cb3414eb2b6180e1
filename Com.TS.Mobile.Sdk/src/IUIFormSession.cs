/*
 * Binds the Java UI interface for a form session. OnContinue and OnError each take an org.json
 * JSONObject, and PromiseFormInput returns a PromiseFuture. IUIFormSessionInvoker dispatches every
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Org.Json;
using Com.TS.Mobile.Sdk.Util;

namespace Com.TS.Mobile.Sdk
{
	[Register ("com/ts/mobile/sdk/UIFormSession", "", "Com.TS.Mobile.Sdk.IUIFormSessionInvoker")]
	public interface IUIFormSession : IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("endSession", "()V", "GetEndSessionHandler:Com.TS.Mobile.Sdk.IUIFormSessionInvoker, ObvaTix")]
		void EndSession ();

		[Register ("onContinue", "(Lorg/json/JSONObject;)V", "GetOnContinue_Lorg_json_JSONObject_Handler:Com.TS.Mobile.Sdk.IUIFormSessionInvoker, ObvaTix")]
		void OnContinue (JSONObject p0);

		[Register ("onError", "(Lorg/json/JSONObject;)V", "GetOnError_Lorg_json_JSONObject_Handler:Com.TS.Mobile.Sdk.IUIFormSessionInvoker, ObvaTix")]
		void OnError (JSONObject p0);

		/// <summary>
		/// Like PromiseInput on the authenticator sessions, this returns a PromiseFuture instead of
		/// the input itself.
		/// </summary>
		[Register ("promiseFormInput", "()Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetPromiseFormInputHandler:Com.TS.Mobile.Sdk.IUIFormSessionInvoker, ObvaTix")]
		PromiseFuture PromiseFormInput ();

		/// <summary>
		/// The parameter order differs from the other sessions: the string-keyed map comes first
		/// and IPolicyAction second, matching the JNI signature (Map, PolicyAction).
		/// </summary>
		[Register ("startSession", "(Ljava/util/Map;Lcom/ts/mobile/sdk/PolicyAction;)V", "GetStartSession_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyAction_Handler:Com.TS.Mobile.Sdk.IUIFormSessionInvoker, ObvaTix")]
		void StartSession (IDictionary<string, Java.Lang.Object> p0, IPolicyAction p1);
	}
}
