/*
 * Binds the Java UI interface for a device-management session. It is started with session
 * services, a policy action and a string-keyed map, given a list of IManagedDevice, and ended with
 * EndSession. IUIDeviceManagementSessionInvoker dispatches each call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.TS.Mobile.Sdk {
	[Register ("com/ts/mobile/sdk/UIDeviceManagementSession", "", "Com.TS.Mobile.Sdk.IUIDeviceManagementSessionInvoker")]
	public interface IUIDeviceManagementSession : IJavaObject, IDisposable, IJavaPeerable {

		[Register ("endSession", "()V", "GetEndSessionHandler:Com.TS.Mobile.Sdk.IUIDeviceManagementSessionInvoker, ObvaTix")]
		void EndSession ();

		[Register ("setSessionDevicesList", "(Ljava/util/List;)V", "GetSetSessionDevicesList_Ljava_util_List_Handler:Com.TS.Mobile.Sdk.IUIDeviceManagementSessionInvoker, ObvaTix")]
		void SetSessionDevicesList (IList<IManagedDevice> p0);

		/// <summary>
		/// Unlike the authenticator sessions, this takes no authenticator description or mode, and
		/// the services object comes first in the JNI signature.
		/// </summary>
		[Register ("startSession", "(Lcom/ts/mobile/sdk/DeviceManagementSessionServices;Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)V", "GetStartSession_Lcom_ts_mobile_sdk_DeviceManagementSessionServices_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIDeviceManagementSessionInvoker, ObvaTix")]
		void StartSession (IDeviceManagementSessionServices p0, IPolicyAction p1, IDictionary<string, Java.Lang.Object> p2);

	}
}
