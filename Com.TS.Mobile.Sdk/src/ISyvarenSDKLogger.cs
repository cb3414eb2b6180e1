using System;
using Android.Runtime;
using Com.TS.Mobile.Sdk;
using Java.Lang;
using Org.Json;

namespace Com.TS.Mobile.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKLogger']"
	[Register ("com/ts/mobile/sdk/SyvarenSDKLogger", "", "Com.TS.Mobile.Sdk.ISyvarenSDKLoggerInvoker")]
	public partial interface ISyvarenSDKLogger : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='SyvarenSDKLogger']/method[@name='log' and count(parameter)=3 and parameter[1][@type='com.ts.mobile.sdk.LogLevel'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("log", "(Lcom/ts/mobile/sdk/LogLevel;Ljava/lang/String;Ljava/lang/String;)V", "GetLog_Lcom_ts_mobile_sdk_LogLevel_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.ISyvarenSDKLoggerInvoker, ObvaTix")]
		void Log (global::Com.TS.Mobile.Sdk.LogLevel p0, string p1, string p2);

	}
}
