/*
 * Extends IAuthenticatorTarget with the OTP channel and the target device details, both read from
 * Java getters.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/OtpTarget", "", "Com.TS.Mobile.Sdk.IOtpTargetInvoker")]
    public interface IOtpTarget : global::Com.TS.Mobile.Sdk.IAuthenticatorTarget, IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// OtpChannel is a Java reference type per its descriptor, not a C# enum, so the value is
        /// an object reference.
        /// </summary>
        global::Com.TS.Mobile.Sdk.OtpChannel Channel
        {
            [Register("getChannel", "()Lcom/ts/mobile/sdk/OtpChannel;", "GetGetChannelHandler:Com.TS.Mobile.Sdk.IOtpTargetInvoker, ObvaTix")]
            get;
        }

        global::Com.TS.Mobile.Sdk.ITargetDeviceDetails DeviceDetails
        {
            [Register("getDeviceDetails", "()Lcom/ts/mobile/sdk/TargetDeviceDetails;", "GetGetDeviceDetailsHandler:Com.TS.Mobile.Sdk.IOtpTargetInvoker, ObvaTix")]
            get;
        }
    }
}
