/*
 * Declares the operations of a device-management session as bound Java methods. The session
 * exposes a UI context and lets the caller remove or rename an IManagedDevice, remove the current
 * device while finishing, refresh the devices, or just finish. The IDictionary of string keys to
 * Java objects matches the java.util.Map in the JNI signatures. Four of the five operations return
 * a PromiseFuture, so their outcome arrives through it rather than as a plain return value.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/DeviceManagementSessionServices", "", "Com.TS.Mobile.Sdk.IDeviceManagementSessionServicesInvoker")]
    public interface IDeviceManagementSessionServices : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        global::Com.TS.Mobile.Sdk.IUIContext UiContext
        {
            [Register("getUiContext", "()Lcom/ts/mobile/sdk/UIContext;", "GetGetUiContextHandler:Com.TS.Mobile.Sdk.IDeviceManagementSessionServicesInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// The ()V descriptor means this returns void, so unlike the other operations it gives no
        /// PromiseFuture to wait on.
        /// </summary>
        [Register("finishSession", "()V", "GetFinishSessionHandler:Com.TS.Mobile.Sdk.IDeviceManagementSessionServicesInvoker, ObvaTix")]
        void FinishSession();

        /// <summary>
        /// Takes a single java.util.Map argument whose values must be Java.Lang.Object instances.
        /// Plain .NET values are therefore wrapped before being stored, for example a string as
        /// Java.Lang.String.
        /// </summary>
        [Register("removeCurrentDeviceAndFinishSession", "(Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetRemoveCurrentDeviceAndFinishSession_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IDeviceManagementSessionServicesInvoker, ObvaTix")]
        global::Com.TS.Mobile.Sdk.Util.PromiseFuture RemoveCurrentDeviceAndFinishSession (System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);

        /// <summary>
        /// The device is passed as the Java ManagedDevice interface named in the descriptor,
        /// followed by the same kind of Map as the other calls.
        /// </summary>
        [Register("removeDevice", "(Lcom/ts/mobile/sdk/ManagedDevice;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetRemoveDevice_Lcom_ts_mobile_sdk_ManagedDevice_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IDeviceManagementSessionServicesInvoker, ObvaTix")]
        global::Com.TS.Mobile.Sdk.Util.PromiseFuture RemoveDevice (global::Com.TS.Mobile.Sdk.IManagedDevice p0, System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);

        /// <summary>
        /// The parameter order follows the descriptor: the device first, then a java.lang.String,
        /// then the Map.
        /// </summary>
        [Register("renameDevice", "(Lcom/ts/mobile/sdk/ManagedDevice;Ljava/lang/String;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetRenameDevice_Lcom_ts_mobile_sdk_ManagedDevice_Ljava_lang_String_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IDeviceManagementSessionServicesInvoker, ObvaTix")]
        global::Com.TS.Mobile.Sdk.Util.PromiseFuture RenameDevice (global::Com.TS.Mobile.Sdk.IManagedDevice p0, string p1, System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2);

        /// <summary>
        /// Takes no arguments and returns a PromiseFuture for the outcome of the request.
        /// </summary>
        [Register("requestRefreshDevices", "()Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetRequestRefreshDevicesHandler:Com.TS.Mobile.Sdk.IDeviceManagementSessionServicesInvoker, ObvaTix")]
        global::Com.TS.Mobile.Sdk.Util.PromiseFuture RequestRefreshDevices();
    }
}
