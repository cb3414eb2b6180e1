/*
 * Declares the managed view of a Java device-information object as read-only properties, each
 * bound by its Register attribute to the Java getter it names, so reading a property calls into
 * the Java object. Values come back as Java types such as Calendar, Location, and boxed Boolean
 * and Integer rather than .NET types, so callers convert them themselves. IManagedDevice.Info
 * hands out objects of this type.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    /// <summary>
    /// The first argument is the JNI name of the Java interface. The third names the invoker type
    /// that wraps a Java object implementing it, so a Java instance returned by the SDK can be used
    /// through this C# interface.
    /// </summary>
    [Register("com/ts/mobile/sdk/DeviceInfo", "", "Com.TS.Mobile.Sdk.IDeviceInfoInvoker")]
    public interface IDeviceInfo : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        string DeviceHwId
        {
            // The JNI descriptor ()Ljava/lang/String; means the Java getter takes no arguments and
            // returns a java.lang.String, which appears here as a .NET string.
            [Register("getDeviceHwId", "()Ljava/lang/String;", "GetGetDeviceHwIdHandler:Com.TS.Mobile.Sdk.IDeviceInfoInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// This is a java.lang.Boolean rather than bool, so the value is a reference that can be
        /// null by type. Check it for null before unboxing with BooleanValue().
        /// </summary>
        global::Java.Lang.Boolean IsCurrent
        {
            [Register("getIsCurrent", "()Ljava/lang/Boolean;", "GetGetIsCurrentHandler:Com.TS.Mobile.Sdk.IDeviceInfoInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// This is a java.util.Calendar, not a DateTime. Its TimeInMillis gives milliseconds since
        /// the Unix epoch when a .NET date is needed.
        /// </summary>
        global::Java.Util.Calendar LastAccess
        {
            [Register("getLastAccess", "()Ljava/util/Calendar;", "GetGetLastAccessHandler:Com.TS.Mobile.Sdk.IDeviceInfoInvoker, ObvaTix")]
            get;
        }

        global::Android.Locations.Location LastAccessLocation
        {
            [Register("getLastAccessLocation", "()Landroid/location/Location;", "GetGetLastAccessLocationHandler:Com.TS.Mobile.Sdk.IDeviceInfoInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// A separate ILocationAttributes object carries city, state and country strings, alongside
        /// the raw Android Location in LastAccessLocation.
        /// </summary>
        global::Com.TS.Mobile.Sdk.ILocationAttributes LastAccessLocationAttributes
        {
            [Register("getLastAccessLocationAttributes", "()Lcom/ts/mobile/sdk/LocationAttributes;", "GetGetLastAccessLocationAttributesHandler:Com.TS.Mobile.Sdk.IDeviceInfoInvoker, ObvaTix")]
            get;
        }

        string Model
        {
            [Register("getModel", "()Ljava/lang/String;", "GetGetModelHandler:Com.TS.Mobile.Sdk.IDeviceInfoInvoker, ObvaTix")]
            get;
        }

        string Name
        {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.TS.Mobile.Sdk.IDeviceInfoInvoker, ObvaTix")]
            get;
        }

        string OsType
        {
            [Register("getOsType", "()Ljava/lang/String;", "GetGetOsTypeHandler:Com.TS.Mobile.Sdk.IDeviceInfoInvoker, ObvaTix")]
            get;
        }

        string OsVersion
        {
            [Register("getOsVersion", "()Ljava/lang/String;", "GetGetOsVersionHandler:Com.TS.Mobile.Sdk.IDeviceInfoInvoker, ObvaTix")]
            get;
        }

        global::Java.Util.Calendar Registered
        {
            [Register("getRegistered", "()Ljava/util/Calendar;", "GetGetRegisteredHandler:Com.TS.Mobile.Sdk.IDeviceInfoInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// The descriptor Lcom/ts/mobile/sdk/DeviceStatus; makes this a Java reference type, so the
        /// result is an object reference and not a C# enum value.
        /// </summary>
        global::Com.TS.Mobile.Sdk.DeviceStatus Status
        {
            [Register("getStatus", "()Lcom/ts/mobile/sdk/DeviceStatus;", "GetGetStatusHandler:Com.TS.Mobile.Sdk.IDeviceInfoInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// This is a boxed java.lang.Integer, so IntValue() gives the count only after a null
        /// check.
        /// </summary>
        global::Java.Lang.Integer UseCount
        {
            [Register("getUseCount", "()Ljava/lang/Integer;", "GetGetUseCountHandler:Com.TS.Mobile.Sdk.IDeviceInfoInvoker, ObvaTix")]
            get;
        }
    }
}
