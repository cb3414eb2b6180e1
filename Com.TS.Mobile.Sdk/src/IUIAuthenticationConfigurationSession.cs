using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Org.Json;

namespace Com.TS.Mobile.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='UIAuthenticationConfigurationSession']"
	[Register ("com/ts/mobile/sdk/UIAuthenticationConfigurationSession", "", "Com.TS.Mobile.Sdk.IUIAuthenticationConfigurationSessionInvoker")]
	public partial interface IUIAuthenticationConfigurationSession : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='UIAuthenticationConfigurationSession']/method[@name='endSession' and count(parameter)=0]"
		[Register ("endSession", "()V", "GetEndSessionHandler:Com.TS.Mobile.Sdk.IUIAuthenticationConfigurationSessionInvoker, ObvaTix")]
		void EndSession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='UIAuthenticationConfigurationSession']/method[@name='setAuthenticatorsList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.ts.mobile.sdk.ConfigurableAuthenticator&gt;']]"
		[Register ("setAuthenticatorsList", "(Ljava/util/List;)V", "GetSetAuthenticatorsList_Ljava_util_List_Handler:Com.TS.Mobile.Sdk.IUIAuthenticationConfigurationSessionInvoker, ObvaTix")]
		void SetAuthenticatorsList (global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='UIAuthenticationConfigurationSession']/method[@name='startSession' and count(parameter)=3 and parameter[1][@type='com.ts.mobile.sdk.AuthenticationConfigurationSessionServices'] and parameter[2][@type='com.ts.mobile.sdk.PolicyAction'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("startSession", "(Lcom/ts/mobile/sdk/AuthenticationConfigurationSessionServices;Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)V", "GetStartSession_Lcom_ts_mobile_sdk_AuthenticationConfigurationSessionServices_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIAuthenticationConfigurationSessionInvoker, ObvaTix")]
		void StartSession (global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices p0, global::Com.TS.Mobile.Sdk.IPolicyAction p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2);

	}
}
