/*
 * Declares C# bindings for four Java interfaces of the SDK. Managed code can call a Java
 * implementation through an invoker, or implement an interface itself and be called from Java.
 * Each member's Register attribute pairs the Java method name with its JNI signature and a
 * connector. The connector names the static handler getter on the invoker type in the
 * SyvarenAndroidCore assembly. The two session interfaces declare start, update, input-promise and
 * end callbacks, while the other two expose read-only getters. Java boxed Boolean and Integer
 * types are kept, so those values may be null rather than defaulting to false or zero.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.TS.Mobile.Sdk.Util;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.TS.Mobile.Sdk
{
	/// <summary>
	/// The third argument names the invoker type that wraps a Java object implementing this
	/// interface when it crosses into managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/UITicketWaitSession", "", "Com.TS.Mobile.Sdk.IUITicketWaitSessionInvoker")]
	public interface IUITicketWaitSession : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The connector string points at a handler in the SyvarenAndroidCore assembly;
		/// implementing this in C# lets Java call back into the override.
		/// </summary>
		[global::Android.Runtime.Register ("endSession", "()V", "GetEndSessionHandler:Com.TS.Mobile.Sdk.IUITicketWaitSessionInvoker, SyvarenAndroidCore")]
		void EndSession ();

		[global::Android.Runtime.Register ("promiseInput", "()Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetPromiseInputHandler:Com.TS.Mobile.Sdk.IUITicketWaitSessionInvoker, SyvarenAndroidCore")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture PromiseInput ();

		/// <summary>
		/// The Java signature fixes the parameter's type as TicketWaitingInformation, which is
		/// bound here as its managed interface.
		/// </summary>
		[global::Android.Runtime.Register ("setWaitingTicket", "(Lcom/ts/mobile/sdk/TicketWaitingInformation;)V", "GetSetWaitingTicket_Lcom_ts_mobile_sdk_TicketWaitingInformation_Handler:Com.TS.Mobile.Sdk.IUITicketWaitSessionInvoker, SyvarenAndroidCore")]
		void SetWaitingTicket (Com.TS.Mobile.Sdk.ITicketWaitingInformation p0);

		/// <summary>
		/// The Java signature takes a java.util.Map, which is surfaced as a dictionary keyed by
		/// string whose values stay Java objects, so callers must box primitives as Java objects.
		/// </summary>
		[global::Android.Runtime.Register ("startSession", "(Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)V", "GetStartSession_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUITicketWaitSessionInvoker, SyvarenAndroidCore")]
		void StartSession (global::Com.TS.Mobile.Sdk.IPolicyAction p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);

	}
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/UITotpGenerationSession", "", "Com.TS.Mobile.Sdk.IUITotpGenerationSessionInvoker")]
	public interface IUITotpGenerationSession : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("endSession", "()V", "GetEndSessionHandler:Com.TS.Mobile.Sdk.IUITotpGenerationSessionInvoker, SyvarenAndroidCore")]
		void EndSession ();

		[global::Android.Runtime.Register ("promiseChallengeInput", "()Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetPromiseChallengeInputHandler:Com.TS.Mobile.Sdk.IUITotpGenerationSessionInvoker, SyvarenAndroidCore")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture PromiseChallengeInput ();

		[global::Android.Runtime.Register ("setMessage", "(Ljava/lang/String;)V", "GetSetMessage_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUITotpGenerationSessionInvoker, SyvarenAndroidCore")]
		void SetMessage (string p0);

		/// <summary>
		/// Both Integer arguments are boxed Java integers and may be null per the signature, and
		/// this declaration does not fix their meaning.
		/// </summary>
		[global::Android.Runtime.Register ("setTotpCode", "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;)V", "GetSetTotpCode_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_Handler:Com.TS.Mobile.Sdk.IUITotpGenerationSessionInvoker, SyvarenAndroidCore")]
		void SetTotpCode (string p0, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2);

		/// <summary>
		/// The Map is marshaled as in the ticket wait session, with a services object passed first.
		/// The argument order must match the Java signature for the connector's handler to marshal
		/// correctly.
		/// </summary>
		[global::Android.Runtime.Register ("startSession", "(Lcom/ts/mobile/sdk/TotpGenerationSessionServices;Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)V", "GetStartSession_Lcom_ts_mobile_sdk_TotpGenerationSessionServices_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUITotpGenerationSessionInvoker, SyvarenAndroidCore")]
		void StartSession (global::Com.TS.Mobile.Sdk.ITotpGenerationSessionServices p0, global::Com.TS.Mobile.Sdk.IPolicyAction p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2);

	}
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/UserInfo", "", "Com.TS.Mobile.Sdk.IUserInfoInvoker")]
	public interface IUserInfo : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// This is a boxed Java Boolean, so three states are possible: true, false or null. Check
		/// for null before unboxing.
		/// </summary>
		global::Java.Lang.Boolean DeviceBound {
			[global::Android.Runtime.Register ("getDeviceBound", "()Ljava/lang/Boolean;", "GetGetDeviceBoundHandler:Com.TS.Mobile.Sdk.IUserInfoInvoker, SyvarenAndroidCore")] get;
		}

		string DisplayName {
			[global::Android.Runtime.Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:Com.TS.Mobile.Sdk.IUserInfoInvoker, SyvarenAndroidCore")] get;
		}

		global::Java.Lang.Boolean HasLoggedIn {
			[global::Android.Runtime.Register ("getHasLoggedIn", "()Ljava/lang/Boolean;", "GetGetHasLoggedInHandler:Com.TS.Mobile.Sdk.IUserInfoInvoker, SyvarenAndroidCore")] get;
		}

		string UserHandle {
			[global::Android.Runtime.Register ("getUserHandle", "()Ljava/lang/String;", "GetGetUserHandleHandler:Com.TS.Mobile.Sdk.IUserInfoInvoker, SyvarenAndroidCore")] get;
		}

		/// <summary>
		/// Returns the managed binding of the Java UserHandleType class named in the signature.
		/// </summary>
		global::Com.TS.Mobile.Sdk.UserHandleType UserHandleType {
			[global::Android.Runtime.Register ("getUserHandleType", "()Lcom/ts/mobile/sdk/UserHandleType;", "GetGetUserHandleTypeHandler:Com.TS.Mobile.Sdk.IUserInfoInvoker, SyvarenAndroidCore")] get;
		}

	}
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/VersionInfo", "", "Com.TS.Mobile.Sdk.IVersionInfoInvoker")]
	public interface IVersionInfo : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// This is a nullable boxed Java Integer, so read its value only after a null check.
		/// </summary>
		global::Java.Lang.Integer ApiLevel {
			[global::Android.Runtime.Register ("getApiLevel", "()Ljava/lang/Integer;", "GetGetApiLevelHandler:Com.TS.Mobile.Sdk.IVersionInfoInvoker, SyvarenAndroidCore")] get;
		}

		string PlatformName {
			[global::Android.Runtime.Register ("getPlatformName", "()Ljava/lang/String;", "GetGetPlatformNameHandler:Com.TS.Mobile.Sdk.IVersionInfoInvoker, SyvarenAndroidCore")] get;
		}

		string SdkVersion {
			[global::Android.Runtime.Register ("getSdkVersion", "()Ljava/lang/String;", "GetGetSdkVersionHandler:Com.TS.Mobile.Sdk.IVersionInfoInvoker, SyvarenAndroidCore")] get;
		}

		string TarsusVersion {
			[global::Android.Runtime.Register ("getTarsusVersion", "()Ljava/lang/String;", "GetGetTarsusVersionHandler:Com.TS.Mobile.Sdk.IVersionInfoInvoker, SyvarenAndroidCore")] get;
		}

	}
}
