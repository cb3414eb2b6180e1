/*
 * Wraps a Java color object whose one member here, HexValue, returns a string read from
 * getHexValue.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/TSColor", "", "Com.TS.Mobile.Sdk.ITSColorInvoker")]
    public interface ITSColor : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        string HexValue
        {
            [Register("getHexValue", "()Ljava/lang/String;", "GetGetHexValueHandler:Com.TS.Mobile.Sdk.ITSColorInvoker, ObvaTix")]
            get;
        }
    }
}
