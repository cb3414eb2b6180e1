using System;
using Android.Runtime;
using Com.TS.Mobile.Sdk;
using Java.Lang;
using Org.Json;

namespace Com.TS.Mobile.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='TotpGenerationSessionServices']"
	[Register ("com/ts/mobile/sdk/TotpGenerationSessionServices", "", "Com.TS.Mobile.Sdk.ITotpGenerationSessionServicesInvoker")]
	public partial interface ITotpGenerationSessionServices : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Read-only binding to the Java getter getUiContext. The name and the JNI signature
		/// "()Lcom/ts/mobile/sdk/UIContext;" in the Register attribute must match the Java method
		/// exactly, because calls from managed code are resolved by that string through
		/// ITotpGenerationSessionServicesInvoker in ObvaTix. Renaming either side breaks dispatch
		/// at run time, not at compile time.
		/// </summary>
		global::Com.TS.Mobile.Sdk.IUIContext UiContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='TotpGenerationSessionServices']/method[@name='getUiContext' and count(parameter)=0]"
			[Register ("getUiContext", "()Lcom/ts/mobile/sdk/UIContext;", "GetGetUiContextHandler:Com.TS.Mobile.Sdk.ITotpGenerationSessionServicesInvoker, ObvaTix")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='TotpGenerationSessionServices']/method[@name='finishSession' and count(parameter)=0]"
		[Register ("finishSession", "()V", "GetFinishSessionHandler:Com.TS.Mobile.Sdk.ITotpGenerationSessionServicesInvoker, ObvaTix")]
		void FinishSession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='TotpGenerationSessionServices']/method[@name='startCodeGeneration' and count(parameter)=0]"
		[Register ("startCodeGeneration", "()V", "GetStartCodeGenerationHandler:Com.TS.Mobile.Sdk.ITotpGenerationSessionServicesInvoker, ObvaTix")]
		void StartCodeGeneration ();

	}
}
