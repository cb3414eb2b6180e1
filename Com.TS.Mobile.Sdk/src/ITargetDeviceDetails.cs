/*
 * Describes a target device through read-only values from Java getters: alias, device id, model,
 * OS type and version, a current-device flag and a last-access time. Describe is a Java method
 * that returns a string. IMobileApproval.OriginDevice, IMobileApproveTarget.DeviceDetails and
 * IOtpTarget.DeviceDetails all return this type.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/TargetDeviceDetails", "", "Com.TS.Mobile.Sdk.ITargetDeviceDetailsInvoker")]
    public interface ITargetDeviceDetails : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        string Alias
        {
            [Register("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler:Com.TS.Mobile.Sdk.ITargetDeviceDetailsInvoker, ObvaTix")]
            get;
        }

        string DeviceId
        {
            [Register("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler:Com.TS.Mobile.Sdk.ITargetDeviceDetailsInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// This is a boxed java.lang.Boolean, as in IDeviceInfo.IsCurrent, so it can be null by
        /// type.
        /// </summary>
        global::Java.Lang.Boolean IsCurrent
        {
            [Register("getIsCurrent", "()Ljava/lang/Boolean;", "GetGetIsCurrentHandler:Com.TS.Mobile.Sdk.ITargetDeviceDetailsInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// This property is named LastAccessed here but LastAccess in IDeviceInfo. Both are
        /// java.util.Calendar values read from differently named Java getters.
        /// </summary>
        global::Java.Util.Calendar LastAccessed
        {
            [Register("getLastAccessed", "()Ljava/util/Calendar;", "GetGetLastAccessedHandler:Com.TS.Mobile.Sdk.ITargetDeviceDetailsInvoker, ObvaTix")]
            get;
        }

        string Model
        {
            [Register("getModel", "()Ljava/lang/String;", "GetGetModelHandler:Com.TS.Mobile.Sdk.ITargetDeviceDetailsInvoker, ObvaTix")]
            get;
        }

        string OsType
        {
            [Register("getOsType", "()Ljava/lang/String;", "GetGetOsTypeHandler:Com.TS.Mobile.Sdk.ITargetDeviceDetailsInvoker, ObvaTix")]
            get;
        }

        string OsVersion
        {
            [Register("getOsVersion", "()Ljava/lang/String;", "GetGetOsVersionHandler:Com.TS.Mobile.Sdk.ITargetDeviceDetailsInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// A method bound to describe with the descriptor ()Ljava/lang/String;, whose text is built
        /// on the Java side.
        /// </summary>
        [Register("describe", "()Ljava/lang/String;", "GetDescribeHandler:Com.TS.Mobile.Sdk.ITargetDeviceDetailsInvoker, ObvaTix")]
        string Describe();
    }
}
