/*
 * Declares the C# side of the Java interface AuthenticationConfigurationSessionServices, a session
 * for managing authenticators, each passed in as an IConfigurableAuthenticator.
 * RegisterAuthenticator, ReregisterAuthenticator and UnregisterAuthenticator take the
 * authenticator plus an IDictionary<string, Java.Lang.Object>, which crosses to Java as a
 * java.util.Map. SetDefaultAuthenticator takes the authenticator alone, and
 * RequestRefreshAuthenticators takes nothing. Those five return a PromiseFuture whose Get or
 * AddListener delivers the outcome later. FinishSession returns void and UiContext returns the
 * session's IUIContext.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {

	/// <summary>
	/// Binds this interface to the Java type
	/// com/ts/mobile/sdk/AuthenticationConfigurationSessionServices. The third argument,
	/// IAuthenticationConfigurationSessionServicesInvoker, is the wrapper type used when a Java
	/// object implementing the interface is handed to C#, so the name string has to match that type
	/// exactly, namespace included.
	/// </summary>
	[Register ("com/ts/mobile/sdk/AuthenticationConfigurationSessionServices", "", "Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServicesInvoker")]
	public interface IAuthenticationConfigurationSessionServices : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// Each member below is bound by a JNI signature read as (arguments)return, where L...; is
		/// an object reference and V is void. For example, registerAuthenticator's signature
		/// (Lcom/ts/mobile/sdk/ConfigurableAuthenticator;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;
		/// takes two objects and returns a PromiseFuture, while getUiContext's
		/// ()Lcom/ts/mobile/sdk/UIContext; takes none. Reregister and unregister share that exact
		/// signature, so only the Java method name tells the three apart. The signature string, not
		/// the C# parameter types, is what selects the Java method.
		/// </summary>
		IUIContext UiContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='AuthenticationConfigurationSessionServices']/method[@name='getUiContext' and count(parameter)=0]"
			[Register ("getUiContext", "()Lcom/ts/mobile/sdk/UIContext;", "GetGetUiContextHandler:Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServicesInvoker, SyvarenAndroidCore")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='AuthenticationConfigurationSessionServices']/method[@name='finishSession' and count(parameter)=0]"
		[Register ("finishSession", "()V", "GetFinishSessionHandler:Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServicesInvoker, SyvarenAndroidCore")]
		void FinishSession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='AuthenticationConfigurationSessionServices']/method[@name='registerAuthenticator' and count(parameter)=2 and parameter[1][@type='com.ts.mobile.sdk.ConfigurableAuthenticator'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("registerAuthenticator", "(Lcom/ts/mobile/sdk/ConfigurableAuthenticator;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetRegisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServicesInvoker, SyvarenAndroidCore")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture RegisterAuthenticator (global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='AuthenticationConfigurationSessionServices']/method[@name='requestRefreshAuthenticators' and count(parameter)=0]"
		[Register ("requestRefreshAuthenticators", "()Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetRequestRefreshAuthenticatorsHandler:Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServicesInvoker, SyvarenAndroidCore")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture RequestRefreshAuthenticators ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='AuthenticationConfigurationSessionServices']/method[@name='reregisterAuthenticator' and count(parameter)=2 and parameter[1][@type='com.ts.mobile.sdk.ConfigurableAuthenticator'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("reregisterAuthenticator", "(Lcom/ts/mobile/sdk/ConfigurableAuthenticator;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetReregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServicesInvoker, SyvarenAndroidCore")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture ReregisterAuthenticator (global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='AuthenticationConfigurationSessionServices']/method[@name='setDefaultAuthenticator' and count(parameter)=1 and parameter[1][@type='com.ts.mobile.sdk.ConfigurableAuthenticator']]"
		[Register ("setDefaultAuthenticator", "(Lcom/ts/mobile/sdk/ConfigurableAuthenticator;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetSetDefaultAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Handler:Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServicesInvoker, SyvarenAndroidCore")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture SetDefaultAuthenticator (global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='AuthenticationConfigurationSessionServices']/method[@name='unregisterAuthenticator' and count(parameter)=2 and parameter[1][@type='com.ts.mobile.sdk.ConfigurableAuthenticator'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("unregisterAuthenticator", "(Lcom/ts/mobile/sdk/ConfigurableAuthenticator;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetUnregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServicesInvoker, SyvarenAndroidCore")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture UnregisterAuthenticator (global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);

	}
}
