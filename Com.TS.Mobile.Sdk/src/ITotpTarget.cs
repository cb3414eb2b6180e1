/*
 * Binds the Java interface com/ts/mobile/sdk/TotpTarget to a managed interface that extends
 * IAuthenticatorTarget and adds one read-only property, resolved through ITotpTargetInvoker in
 * ObvaTix.
 */
using System;
using Android.Runtime;
using Com.TS.Mobile.Sdk;
using Java.Lang;
using Org.Json;

namespace Com.TS.Mobile.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='TotpTarget']"
	[Register ("com/ts/mobile/sdk/TotpTarget", "", "Com.TS.Mobile.Sdk.ITotpTargetInvoker")]
	public partial interface ITotpTarget : global::Com.TS.Mobile.Sdk.IAuthenticatorTarget, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Maps the Java getter getDeviceDetails, whose JNI descriptor names TargetDeviceDetails as
		/// the return type, so the Java method's name and return type must stay matched to it.
		/// </summary>
		global::Com.TS.Mobile.Sdk.ITargetDeviceDetails DeviceDetails {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='TotpTarget']/method[@name='getDeviceDetails' and count(parameter)=0]"
			[Register ("getDeviceDetails", "()Lcom/ts/mobile/sdk/TargetDeviceDetails;", "GetGetDeviceDetailsHandler:Com.TS.Mobile.Sdk.ITotpTargetInvoker, ObvaTix")]
			get;
		}

	}
}
