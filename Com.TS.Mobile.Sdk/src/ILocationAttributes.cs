/*
 * Exposes three read-only strings, City, State and Country, each read from its matching Java
 * getter; IDeviceInfo.LastAccessLocationAttributes returns this type.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/LocationAttributes", "", "Com.TS.Mobile.Sdk.ILocationAttributesInvoker")]
    public interface ILocationAttributes : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Each getter here has the descriptor ()Ljava/lang/String;, meaning no arguments and a
        /// java.lang.String result that Java allows to be null.
        /// </summary>
        string City
        {
            [Register("getCity", "()Ljava/lang/String;", "GetGetCityHandler:Com.TS.Mobile.Sdk.ILocationAttributesInvoker, ObvaTix")]
            get;
        }

        string Country
        {
            [Register("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler:Com.TS.Mobile.Sdk.ILocationAttributesInvoker, ObvaTix")]
            get;
        }

        string State
        {
            [Register("getState", "()Ljava/lang/String;", "GetGetStateHandler:Com.TS.Mobile.Sdk.ILocationAttributesInvoker, ObvaTix")]
            get;
        }
    }
}
