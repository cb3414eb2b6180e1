using System;
using Android.Runtime;
using Com.TS.Mobile.Sdk;
using Com.TS.Mobile.Sdk.Util;
using Java.Lang;
using Org.Json;

namespace Com.TS.Mobile.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='TransportProvider']"
	[Register ("com/ts/mobile/sdk/TransportProvider", "", "Com.TS.Mobile.Sdk.ITransportProviderInvoker")]
	public partial interface ITransportProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='TransportProvider']/method[@name='sendRequest' and count(parameter)=1 and parameter[1][@type='com.ts.mobile.sdk.TransportRequest']]"
		[Register ("sendRequest", "(Lcom/ts/mobile/sdk/TransportRequest;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetSendRequest_Lcom_ts_mobile_sdk_TransportRequest_Handler:Com.TS.Mobile.Sdk.ITransportProviderInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? SendRequest (global::Com.TS.Mobile.Sdk.TransportRequest p0);

	}
}
