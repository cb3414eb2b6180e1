/*
 * Describes one mobile approval through read-only properties bound to Java getters. These cover
 * identifiers, title and details text, times as java.util.Calendar values, an Android Location,
 * the origin device, custom parameters as a JSONObject, and a status. Expiry is queried through
 * the IsExpired method rather than derived here from ExpiresAt. IManagedMobileApproval wraps this
 * type together with its allowed actions.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/MobileApproval", "", "Com.TS.Mobile.Sdk.IMobileApprovalInvoker")]
    public interface IMobileApproval : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        string ApprovalId
        {
            [Register("getApprovalId", "()Ljava/lang/String;", "GetGetApprovalIdHandler:Com.TS.Mobile.Sdk.IMobileApprovalInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// The creation, expiry and finish times are Java Calendar objects. Calendar.TimeInMillis
        /// gives milliseconds since the Unix epoch when they must be compared with .NET times.
        /// </summary>
        global::Java.Util.Calendar CreationTime
        {
            [Register("getCreationTime", "()Ljava/util/Calendar;", "GetGetCreationTimeHandler:Com.TS.Mobile.Sdk.IMobileApprovalInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// This is an org.json.JSONObject read with its Get or Opt methods; this interface does not
        /// fix its keys.
        /// </summary>
        global::Org.Json.JSONObject CustomParams
        {
            [Register("getCustomParams", "()Lorg/json/JSONObject;", "GetGetCustomParamsHandler:Com.TS.Mobile.Sdk.IMobileApprovalInvoker, ObvaTix")]
            get;
        }

        string Details
        {
            [Register("getDetails", "()Ljava/lang/String;", "GetGetDetailsHandler:Com.TS.Mobile.Sdk.IMobileApprovalInvoker, ObvaTix")]
            get;
        }

        global::Java.Util.Calendar ExpiresAt
        {
            [Register("getExpiresAt", "()Ljava/util/Calendar;", "GetGetExpiresAtHandler:Com.TS.Mobile.Sdk.IMobileApprovalInvoker, ObvaTix")]
            get;
        }

        global::Java.Util.Calendar FinishTime
        {
            [Register("getFinishTime", "()Ljava/util/Calendar;", "GetGetFinishTimeHandler:Com.TS.Mobile.Sdk.IMobileApprovalInvoker, ObvaTix")]
            get;
        }

        global::Android.Locations.Location Location
        {
            [Register("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler:Com.TS.Mobile.Sdk.IMobileApprovalInvoker, ObvaTix")]
            get;
        }

        string OriginAppId
        {
            [Register("getOriginAppId", "()Ljava/lang/String;", "GetGetOriginAppIdHandler:Com.TS.Mobile.Sdk.IMobileApprovalInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// Returns ITargetDeviceDetails, the same type that IMobileApproveTarget and IOtpTarget
        /// expose as DeviceDetails.
        /// </summary>
        global::Com.TS.Mobile.Sdk.ITargetDeviceDetails OriginDevice
        {
            [Register("getOriginDevice", "()Lcom/ts/mobile/sdk/TargetDeviceDetails;", "GetGetOriginDeviceHandler:Com.TS.Mobile.Sdk.IMobileApprovalInvoker, ObvaTix")]
            get;
        }

        string Source
        {
            [Register("getSource", "()Ljava/lang/String;", "GetGetSourceHandler:Com.TS.Mobile.Sdk.IMobileApprovalInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// MobileApprovalStatus is a Java reference type per its descriptor, so the value is an
        /// object reference rather than a C# enum.
        /// </summary>
        global::Com.TS.Mobile.Sdk.MobileApprovalStatus Status
        {
            [Register("getStatus", "()Lcom/ts/mobile/sdk/MobileApprovalStatus;", "GetGetStatusHandler:Com.TS.Mobile.Sdk.IMobileApprovalInvoker, ObvaTix")]
            get;
        }

        string Title
        {
            [Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.TS.Mobile.Sdk.IMobileApprovalInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// This is a method bound to isExpired, not a property. It returns a java.lang.Boolean that
        /// can be null by type, so check it before unboxing with BooleanValue().
        /// </summary>
        [Register("isExpired", "()Ljava/lang/Boolean;", "GetIsExpiredHandler:Com.TS.Mobile.Sdk.IMobileApprovalInvoker, ObvaTix")]
        global::Java.Lang.Boolean IsExpired();
    }
}
