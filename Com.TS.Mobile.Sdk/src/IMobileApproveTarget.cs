/*
 * Extends IAuthenticatorTarget with one property, DeviceDetails, which gives the
 * ITargetDeviceDetails of the target. A Java MobileApproveTarget object can be used through either
 * interface.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/MobileApproveTarget", "", "Com.TS.Mobile.Sdk.IMobileApproveTargetInvoker")]
    public interface IMobileApproveTarget : global::Com.TS.Mobile.Sdk.IAuthenticatorTarget, IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        global::Com.TS.Mobile.Sdk.ITargetDeviceDetails DeviceDetails
        {
            [Register("getDeviceDetails", "()Lcom/ts/mobile/sdk/TargetDeviceDetails;", "GetGetDeviceDetailsHandler:Com.TS.Mobile.Sdk.IMobileApproveTargetInvoker, ObvaTix")]
            get;
        }
    }
}
