/*
 * Carries an OTP as three read-only values from the Java object: its format as an IOtpFormat, the
 * value string, and an alternative string for QR use.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/MobileApproveOtp", "", "Com.TS.Mobile.Sdk.IMobileApproveOtpInvoker")]
    public interface IMobileApproveOtp : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        global::Com.TS.Mobile.Sdk.IOtpFormat Format
        {
            [Register("getFormat", "()Lcom/ts/mobile/sdk/OtpFormat;", "GetGetFormatHandler:Com.TS.Mobile.Sdk.IMobileApproveOtpInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// This string is separate from Value. The two come from different Java getters, so neither
        /// is derived from the other here.
        /// </summary>
        string QrAlternativeRepresentation
        {
            [Register("getQrAlternativeRepresentation", "()Ljava/lang/String;", "GetGetQrAlternativeRepresentationHandler:Com.TS.Mobile.Sdk.IMobileApproveOtpInvoker, ObvaTix")]
            get;
        }

        string Value
        {
            [Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler:Com.TS.Mobile.Sdk.IMobileApproveOtpInvoker, ObvaTix")]
            get;
        }
    }
}
