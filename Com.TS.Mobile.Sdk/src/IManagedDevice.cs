/*
 * Pairs a device's IDeviceInfo with the DeviceManagementAction values allowed on it;
 * IDeviceManagementSessionServices.RemoveDevice and RenameDevice take this type.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/ManagedDevice", "", "Com.TS.Mobile.Sdk.IManagedDeviceInvoker")]
    public interface IManagedDevice : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The java.util.List from getAvailableActions is seen through IList, its elements are Java
        /// objects, and it can be empty.
        /// </summary>
        System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.DeviceManagementAction> AvailableActions
        {
            [Register("getAvailableActions", "()Ljava/util/List;", "GetGetAvailableActionsHandler:Com.TS.Mobile.Sdk.IManagedDeviceInvoker, ObvaTix")]
            get;
        }

        global::Com.TS.Mobile.Sdk.IDeviceInfo Info
        {
            [Register("getInfo", "()Lcom/ts/mobile/sdk/DeviceInfo;", "GetGetInfoHandler:Com.TS.Mobile.Sdk.IManagedDeviceInvoker, ObvaTix")]
            get;
        }
    }
}
