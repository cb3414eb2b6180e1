using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.TS.Mobile.Sdk;
using Com.TS.Mobile.Sdk.Util;
using Java.Lang;
using Org.Json;

namespace Com.TS.Mobile.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']"
	[Register ("com/ts/mobile/sdk/SyvarenSDKXm", "", "Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker")]
	public partial interface ISyvarenSDKXm : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Maps the Java getBoundUserIds result, a java.util.List, to IList&lt;string&gt;. The
		/// nullable annotation means callers must handle a null list, not only an empty one. The
		/// descriptor "()Ljava/util/List;" carries no element type, so the string element type is
		/// set only by this declaration. Changing it to another element type still compiles and
		/// binds, but conversion fails when elements are read. Implementers in managed code are
		/// called through the handler named in the attribute, so that handler name must stay in
		/// step with ISyvarenSDKXmInvoker.
		/// </summary>
		global::System.Collections.Generic.IList<string>? BoundUserIds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='getBoundUserIds' and count(parameter)=0]"
			[Register ("getBoundUserIds", "()Ljava/util/List;", "GetGetBoundUserIdsHandler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
			get;
		}


		/// <summary>
		/// Same contract as BoundUserIds but bound to getKnownUserIds. The two getters share the
		/// JNI descriptor "()Ljava/util/List;", so the Java method name is the only thing that
		/// tells them apart. Swapping the names in the Register attributes would still bind without
		/// error and silently return the other list. A null result must be handled here as well.
		/// </summary>
		global::System.Collections.Generic.IList<string>? KnownUserIds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='getKnownUserIds' and count(parameter)=0]"
			[Register ("getKnownUserIds", "()Ljava/util/List;", "GetGetKnownUserIdsHandler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
			get;
		}


		/// <summary>
		/// Bound to getUsersInfo. The elements are Java peers wrapped as IUserInfo, not plain
		/// strings, so each element of the returned list is a managed peer over a Java object. The
		/// list can be null. The descriptor gives only java.util.List, so the element interface
		/// comes from this declaration alone, in the same way as for the user id lists above.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.IUserInfo>? UsersInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='getUsersInfo' and count(parameter)=0]"
			[Register ("getUsersInfo", "()Ljava/util/List;", "GetGetUsersInfoHandler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
			get;
		}


		/// <summary>
		/// Bound to getVersionInfo, which returns a VersionInfo peer or null. The descriptor names
		/// com/ts/mobile/sdk/VersionInfo, so the Java return type must stay that class for the
		/// lookup through ISyvarenSDKXmInvoker to succeed.
		/// </summary>
		global::Com.TS.Mobile.Sdk.IVersionInfo? VersionInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='getVersionInfo' and count(parameter)=0]"
			[Register ("getVersionInfo", "()Lcom/ts/mobile/sdk/VersionInfo;", "GetGetVersionInfoHandler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='authenticate' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("authenticate", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetAuthenticate_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? Authenticate (string p0, string p1, global::Org.Json.JSONObject? p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='authenticateWithOptions' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[5][@type='com.ts.mobile.sdk.AuthenticateInvocationOptions']]"
		[Register ("authenticateWithOptions", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;Lcom/ts/mobile/sdk/AuthenticateInvocationOptions;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetAuthenticateWithOptions_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AuthenticateInvocationOptions_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? AuthenticateWithOptions (string p0, string p1, global::Org.Json.JSONObject? p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p3, global::Com.TS.Mobile.Sdk.AuthenticateInvocationOptions p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='bind' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("bind", "(Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetBind_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? Bind (string p0, global::Org.Json.JSONObject? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='bindWithOptions' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[4][@type='com.ts.mobile.sdk.BindInvocationOptions']]"
		[Register ("bindWithOptions", "(Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;Lcom/ts/mobile/sdk/BindInvocationOptions;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetBindWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_BindInvocationOptions_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? BindWithOptions (string p0, global::Org.Json.JSONObject? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2, global::Com.TS.Mobile.Sdk.BindInvocationOptions p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='cancelCurrentRunningControlFlow' and count(parameter)=0]"
		[Register ("cancelCurrentRunningControlFlow", "()V", "GetCancelCurrentRunningControlFlowHandler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		void CancelCurrentRunningControlFlow ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='clearAllData' and count(parameter)=0]"
		[Register ("clearAllData", "()V", "GetClearAllDataHandler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		void ClearAllData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='clearDataForUser' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clearDataForUser", "(Ljava/lang/String;)V", "GetClearDataForUser_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		void ClearDataForUser (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='generateDebugPinForControlFlow' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("generateDebugPinForControlFlow", "(Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetGenerateDebugPinForControlFlow_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? GenerateDebugPinForControlFlow (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='getUserInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUserInfo", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/UserInfo;", "GetGetUserInfo_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUserInfo? GetUserInfo (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetInitializeHandler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? Initialize ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='installPlugin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("installPlugin", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetInstallPlugin_Ljava_lang_String_Lorg_json_JSONObject_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		void InstallPlugin (string p0, global::Org.Json.JSONObject? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='invokeAnonymousPolicy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("invokeAnonymousPolicy", "(Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetInvokeAnonymousPolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? InvokeAnonymousPolicy (string p0, global::Org.Json.JSONObject? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='invokeAnonymousPolicyWithInlineInvokeResponse' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("invokeAnonymousPolicyWithInlineInvokeResponse", "(Lorg/json/JSONObject;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetInvokeAnonymousPolicyWithInlineInvokeResponse_Lorg_json_JSONObject_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? InvokeAnonymousPolicyWithInlineInvokeResponse (global::Org.Json.JSONObject? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='invokeAnonymousPolicyWithOptions' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[4][@type='com.ts.mobile.sdk.AnonymousPolicyInvocationOptions']]"
		[Register ("invokeAnonymousPolicyWithOptions", "(Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;Lcom/ts/mobile/sdk/AnonymousPolicyInvocationOptions;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetInvokeAnonymousPolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AnonymousPolicyInvocationOptions_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? InvokeAnonymousPolicyWithOptions (string p0, global::Org.Json.JSONObject? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2, global::Com.TS.Mobile.Sdk.AnonymousPolicyInvocationOptions p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='invokePolicy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("invokePolicy", "(Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetInvokePolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? InvokePolicy (string p0, global::Org.Json.JSONObject? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='invokePolicyWithOptions' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[4][@type='com.ts.mobile.sdk.PolicyInvocationOptions']]"
		[Register ("invokePolicyWithOptions", "(Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;Lcom/ts/mobile/sdk/PolicyInvocationOptions;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetInvokePolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyInvocationOptions_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? InvokePolicyWithOptions (string p0, global::Org.Json.JSONObject? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2, global::Com.TS.Mobile.Sdk.PolicyInvocationOptions p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='isBoundForUser' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isBoundForUser", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetIsBoundForUser_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Java.Lang.Boolean IsBoundForUser (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='isTotpProvisionedForUser' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("isTotpProvisionedForUser", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Boolean;", "GetIsTotpProvisionedForUser_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Java.Lang.Boolean IsTotpProvisionedForUser (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetLogoutHandler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? Logout ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='pushRequestPayloadFromJSON' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("pushRequestPayloadFromJSON", "(Lorg/json/JSONObject;)Lcom/ts/mobile/sdk/PushRequestPayload;", "GetPushRequestPayloadFromJSON_Lorg_json_JSONObject_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.PushRequestPayload? PushRequestPayloadFromJSON (global::Org.Json.JSONObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='resetCurrentSession' and count(parameter)=0]"
		[Register ("resetCurrentSession", "()Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetResetCurrentSessionHandler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? ResetCurrentSession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='resumeSuspendedControlFlow' and count(parameter)=3 and parameter[1][@type='com.ts.mobile.sdk.SuspensionContext'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("resumeSuspendedControlFlow", "(Lcom/ts/mobile/sdk/SuspensionContext;Lorg/json/JSONObject;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetResumeSuspendedControlFlow_Lcom_ts_mobile_sdk_SuspensionContext_Lorg_json_JSONObject_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? ResumeSuspendedControlFlow (global::Com.TS.Mobile.Sdk.SuspensionContext p0, global::Org.Json.JSONObject? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='setClientApiLevel' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("setClientApiLevel", "(Ljava/lang/Integer;)V", "GetSetClientApiLevel_Ljava_lang_Integer_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		void SetClientApiLevel (global::Java.Lang.Integer? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='setClientCryptoSettings' and count(parameter)=1 and parameter[1][@type='com.ts.mobile.sdk.ClientCryptoSettings']]"
		[Register ("setClientCryptoSettings", "(Lcom/ts/mobile/sdk/ClientCryptoSettings;)V", "GetSetClientCryptoSettings_Lcom_ts_mobile_sdk_ClientCryptoSettings_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		void SetClientCryptoSettings (global::Com.TS.Mobile.Sdk.ClientCryptoSettings p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='setConnectionSettings' and count(parameter)=1 and parameter[1][@type='com.ts.mobile.sdk.SDKConnectionSettings']]"
		[Register ("setConnectionSettings", "(Lcom/ts/mobile/sdk/SDKConnectionSettings;)V", "GetSetConnectionSettings_Lcom_ts_mobile_sdk_SDKConnectionSettings_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		void SetConnectionSettings (global::Com.TS.Mobile.Sdk.SDKConnectionSettings p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='setEnabledCollectors' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.ts.mobile.sdk.CollectorType&gt;']]"
		[Register ("setEnabledCollectors", "(Ljava/util/List;)V", "GetSetEnabledCollectors_Ljava_util_List_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		void SetEnabledCollectors (global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.CollectorType> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='setExternalLogger' and count(parameter)=1 and parameter[1][@type='com.ts.mobile.sdk.SyvarenSDKLogger']]"
		[Register ("setExternalLogger", "(Lcom/ts/mobile/sdk/SyvarenSDKLogger;)V", "GetSetExternalLogger_Lcom_ts_mobile_sdk_SyvarenSDKLogger_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		void SetExternalLogger (global::Com.TS.Mobile.Sdk.ISyvarenSDKLogger p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='setInvalidUserRecordRecoveryMode' and count(parameter)=1 and parameter[1][@type='com.ts.mobile.sdk.InvalidUserRecordRecoveryMode']]"
		[Register ("setInvalidUserRecordRecoveryMode", "(Lcom/ts/mobile/sdk/InvalidUserRecordRecoveryMode;)V", "GetSetInvalidUserRecordRecoveryMode_Lcom_ts_mobile_sdk_InvalidUserRecordRecoveryMode_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		void SetInvalidUserRecordRecoveryMode (global::Com.TS.Mobile.Sdk.InvalidUserRecordRecoveryMode p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='setLocale' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLocale", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetSetLocale_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? SetLocale (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='com.ts.mobile.sdk.LogLevel']]"
		[Register ("setLogLevel", "(Lcom/ts/mobile/sdk/LogLevel;)V", "GetSetLogLevel_Lcom_ts_mobile_sdk_LogLevel_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		void SetLogLevel (global::Com.TS.Mobile.Sdk.LogLevel p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='setPushToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPushToken", "(Ljava/lang/String;)V", "GetSetPushToken_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		void SetPushToken (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='setTransportProvider' and count(parameter)=1 and parameter[1][@type='com.ts.mobile.sdk.TransportProvider']]"
		[Register ("setTransportProvider", "(Lcom/ts/mobile/sdk/TransportProvider;)V", "GetSetTransportProvider_Lcom_ts_mobile_sdk_TransportProvider_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		void SetTransportProvider (global::Com.TS.Mobile.Sdk.ITransportProvider p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='setUiAssetsDownloadMode' and count(parameter)=1 and parameter[1][@type='com.ts.mobile.sdk.UIAssetsDownloadMode']]"
		[Register ("setUiAssetsDownloadMode", "(Lcom/ts/mobile/sdk/UIAssetsDownloadMode;)V", "GetSetUiAssetsDownloadMode_Lcom_ts_mobile_sdk_UIAssetsDownloadMode_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		void SetUiAssetsDownloadMode (global::Com.TS.Mobile.Sdk.UIAssetsDownloadMode p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='setUiHandler' and count(parameter)=1 and parameter[1][@type='com.ts.mobile.sdk.UIHandler']]"
		[Register ("setUiHandler", "(Lcom/ts/mobile/sdk/UIHandler;)V", "GetSetUiHandler_Lcom_ts_mobile_sdk_UIHandler_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		void SetUiHandler (global::Com.TS.Mobile.Sdk.IUIHandler p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='startApprovalsSessionForCurrentSession' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("startApprovalsSessionForCurrentSession", "(Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetStartApprovalsSessionForCurrentSession_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartApprovalsSessionForCurrentSession (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='startApprovalsSessionForPushedRequest' and count(parameter)=2 and parameter[1][@type='com.ts.mobile.sdk.MobileApprovePushRequestPayload'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("startApprovalsSessionForPushedRequest", "(Lcom/ts/mobile/sdk/MobileApprovePushRequestPayload;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetStartApprovalsSessionForPushedRequest_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartApprovalsSessionForPushedRequest (global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='startApprovalsSessionForPushedRequestWithOptions' and count(parameter)=3 and parameter[1][@type='com.ts.mobile.sdk.MobileApprovePushRequestPayload'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[3][@type='com.ts.mobile.sdk.ApprovalPolicyInvocationOptions']]"
		[Register ("startApprovalsSessionForPushedRequestWithOptions", "(Lcom/ts/mobile/sdk/MobileApprovePushRequestPayload;Ljava/util/Map;Lcom/ts/mobile/sdk/ApprovalPolicyInvocationOptions;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetStartApprovalsSessionForPushedRequestWithOptions_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_Lcom_ts_mobile_sdk_ApprovalPolicyInvocationOptions_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartApprovalsSessionForPushedRequestWithOptions (global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::Com.TS.Mobile.Sdk.ApprovalPolicyInvocationOptions p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='startAuthenticationConfiguration' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("startAuthenticationConfiguration", "(Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetStartAuthenticationConfiguration_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartAuthenticationConfiguration (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='startAuthenticationConfigurationWithToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("startAuthenticationConfigurationWithToken", "(Ljava/lang/String;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetStartAuthenticationConfigurationWithToken_Ljava_lang_String_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartAuthenticationConfigurationWithToken (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='startDeviceManagementSession' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("startDeviceManagementSession", "(Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetStartDeviceManagementSession_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartDeviceManagementSession (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='startTotpSessionForUser' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("startTotpSessionForUser", "(Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetStartTotpSessionForUser_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartTotpSessionForUser (string p0, global::Java.Lang.Boolean? p1, string? p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='startTotpSessionWithRequest' and count(parameter)=2 and parameter[1][@type='com.ts.mobile.sdk.TotpGenerationRequest'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("startTotpSessionWithRequest", "(Lcom/ts/mobile/sdk/TotpGenerationRequest;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetStartTotpSessionWithRequest_Lcom_ts_mobile_sdk_TotpGenerationRequest_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartTotpSessionWithRequest (global::Com.TS.Mobile.Sdk.ITotpGenerationRequest p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKXm']/method[@name='totpGenerationRequestForUserFromCanonicalString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("totpGenerationRequestForUserFromCanonicalString", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ts/mobile/sdk/TotpGenerationRequest;", "GetTotpGenerationRequestForUserFromCanonicalString_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKXmInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.ITotpGenerationRequest? TotpGenerationRequestForUserFromCanonicalString (string p0, string p1);

	}
}
