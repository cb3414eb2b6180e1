/*
 * Declares a QR session bound to Java. StartSession takes a Map and an IPolicyAction,
 * GetScanQrResponse passes a string with its QrCodeFormat and returns a PromiseFuture, and
 * EndSession ends the session.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/ScanQrSession", "", "Com.TS.Mobile.Sdk.IScanQrSessionInvoker")]
    public interface IScanQrSession : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        [Register("endSession", "()V", "GetEndSessionHandler:Com.TS.Mobile.Sdk.IScanQrSessionInvoker, ObvaTix")]
        void EndSession();

        [Register("getScanQrResponse", "(Ljava/lang/String;Lcom/ts/mobile/sdk/QrCodeFormat;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetGetScanQrResponse_Ljava_lang_String_Lcom_ts_mobile_sdk_QrCodeFormat_Handler:Com.TS.Mobile.Sdk.IScanQrSessionInvoker, ObvaTix")]
        global::Com.TS.Mobile.Sdk.Util.PromiseFuture GetScanQrResponse (string p0, global::Com.TS.Mobile.Sdk.QrCodeFormat p1);

        /// <summary>
        /// The descriptor (Ljava/util/Map;Lcom/ts/mobile/sdk/PolicyAction;)V means the dictionary
        /// becomes the java.util.Map argument and the call returns nothing.
        /// </summary>
        [Register("startSession", "(Ljava/util/Map;Lcom/ts/mobile/sdk/PolicyAction;)V", "GetStartSession_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyAction_Handler:Com.TS.Mobile.Sdk.IScanQrSessionInvoker, ObvaTix")]
        void StartSession (System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::Com.TS.Mobile.Sdk.IPolicyAction p1);
    }
}
