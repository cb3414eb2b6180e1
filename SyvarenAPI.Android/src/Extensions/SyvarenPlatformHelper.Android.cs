/*
 * Converts values between the managed Syvaren types and the native Com.TS.Mobile.Sdk binding types
 * in both directions, as extension methods called by proxies such as OtpAuthProxy. Dictionaries
 * are translated key by key: strings, ints and nested maps are carried over and other values are
 * dropped. Enum mappings to the native side use switches with a catch-all default, while mappings
 * back compare against each native value in turn and fall back to values such as Unknown or Fail.
 * Error, authenticator, policy-action and OTP-target objects are rebuilt field by field, and UI
 * contexts are wrapped in a private proxy rather than copied.
 */
using System.Collections.Generic;
using Syvaren;

using Com.TS.Mobile.Sdk;
using Com.TS.Mobile.Sdk.Util;

using JavaObject = Java.Lang.Object;
using JavaString = Java.Lang.String;
using JavaInt = Java.Lang.Integer;
using JavaFloat = Java.Lang.Float;

using Json = System.Text.Json;

namespace SyvarenAPI.Android.Extensions
{
    public static class SyvarenPlatformHelper
    {
        // Extensions

        public static IDictionary<string, JavaObject> ToNativeDictionary(this IDictionary<object, object> xDictionary)
        {
            // Keys are turned into strings with ToString, so two source keys that print the same,
            // such as the int 1 and the string "1", collide and the second Add throws
            // ArgumentException; a null key throws NullReferenceException before that.
            var dict = new Dictionary<string, JavaObject>();
            foreach (var keyPair in xDictionary)
            {
                var key = keyPair.Key.ToString();

                // Only string, int and nested IDictionary<object, object> values are carried over;
                // any other value, including null, bool, double or float, matches no branch and
                // its key is left out of the result.
                if (keyPair.Value is string)
                {
                    dict.Add(key, new JavaString(keyPair.Value as string));
                }
                else if (keyPair.Value is int)
                {
                    var n = (int)keyPair.Value;
                    dict.Add(key, new JavaInt(n));
                }
                else if (keyPair.Value as IDictionary<object, object> != null)
                {
                    // The nested map is converted first and then copied into a Java HashMap; the
                    // recursive result is a managed Dictionary, which also implements the
                    // non-generic IDictionary that this HashMap constructor takes. Each level of
                    // nesting adds one recursive call.
                    dict.Add(key, new Java.Util.HashMap((System.Collections.IDictionary)ToNativeDictionary(keyPair.Value as IDictionary<object, object>)));
                }
            }

            return dict;
        }

        /// <summary>
        /// The converted map is returned through the non-generic IDictionary interface; the backing
        /// object is a Dictionary&lt;string, object&gt;, and nested maps appear as values of that
        /// same shape.
        /// </summary>
        public static System.Collections.IDictionary ToDictionary(this IDictionary<string, JavaObject> xDictionary)
        {
            var dict = new Dictionary<string, object>();
            foreach (var keyPair in xDictionary)
            {
                var key = keyPair.Key.ToString();

                // Java strings and integers are unwrapped and nested maps are converted recursively;
                // other value types are skipped.
                var stringObj = keyPair.Value as JavaString;
                if (stringObj != null)
                {
                    dict.Add(key, stringObj.ToString());
                    continue;
                }

                var intObj = keyPair.Value as JavaInt;
                if (intObj != null)
                {
                    // The explicit cast unwraps the Java Integer into a CLR int.
                    dict.Add(key, (int)intObj);
                    continue;
                }

                // A value already exposed as a managed IDictionary<string, JavaObject> is checked
                // before the raw Java IMap case, so such maps are converted directly without
                // building a new wrapper.
                var dictObj = keyPair.Value as IDictionary<string, JavaObject>;
                if (dictObj != null)
                {
                    dict.Add(key, dictObj.ToDictionary());
                    continue;
                }

                var mapObj = keyPair.Value as Java.Util.IMap;
                if (mapObj != null)
                {
                    // A raw Java map is wrapped in a JavaDictionary over the same JNI handle;
                    // DoNotTransfer leaves the handle owned by mapObj, so the wrapper does not
                    // take over the reference that mapObj still holds. The wrapper is then
                    // converted recursively like any other nested map.
                    dict.Add(key, global::Android.Runtime.JavaDictionary<string, JavaObject>.FromJniHandle(mapObj.Handle, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ToDictionary());
                }
            }

            return dict;
        }

        // Conversions: Enum Type ~ Enum Instance

        public static Com.TS.Mobile.Sdk.LogLevel ToNative(this Syvaren.LogLevel logLevel)
        {
            // Debug has no case of its own and is reached through default, as is any other value
            // not listed.
            switch (logLevel)
            {
                case Syvaren.LogLevel.Critical:
                    return Com.TS.Mobile.Sdk.LogLevel.Critical;

                case Syvaren.LogLevel.Error:
                    return Com.TS.Mobile.Sdk.LogLevel.Error;

                case Syvaren.LogLevel.Info:
                    return Com.TS.Mobile.Sdk.LogLevel.Info;

                case Syvaren.LogLevel.Off:
                    return Com.TS.Mobile.Sdk.LogLevel.Off;

                case Syvaren.LogLevel.Warning:
                    return Com.TS.Mobile.Sdk.LogLevel.Warning;

                default:
                    return Com.TS.Mobile.Sdk.LogLevel.Debug;
            }
        }

        public static Com.TS.Mobile.Sdk.ControlRequestType ToNative(this Syvaren.ControlRequestType requestType)
        {
            // Any value without a case, such as SubmitOtp, ResendOtp or EscapeOption, falls to
            // default and becomes the native RetryAuthenticator.
            switch (requestType)
            {
                case Syvaren.ControlRequestType.CancelAuthenticator:
                    return Com.TS.Mobile.Sdk.ControlRequestType.CancelAuthenticator;

                // Both managed values map to the same native AbortAuthentication.
                case Syvaren.ControlRequestType.AbortAuthentication:
                case Syvaren.ControlRequestType.Cancel:
                    return Com.TS.Mobile.Sdk.ControlRequestType.AbortAuthentication;

                case Syvaren.ControlRequestType.ChangeMethod:
                    return Com.TS.Mobile.Sdk.ControlRequestType.ChangeMethod;

                case Syvaren.ControlRequestType.SelectMethod:
                    return Com.TS.Mobile.Sdk.ControlRequestType.SelectMethod;

                default:
                    return Com.TS.Mobile.Sdk.ControlRequestType.RetryAuthenticator;
            }

        }

        public static Com.TS.Mobile.Sdk.AuthenticationErrorRecovery ToNative(this Syvaren.AuthenticationErrorRecovery recovery)
        {
            // Fail, and any value not listed, goes through default.
            switch (recovery)
            {
                case Syvaren.AuthenticationErrorRecovery.ChangeAuthenticator:
                    return Com.TS.Mobile.Sdk.AuthenticationErrorRecovery.ChangeAuthenticator;

                case Syvaren.AuthenticationErrorRecovery.SelectAuthenticator:
                    return Com.TS.Mobile.Sdk.AuthenticationErrorRecovery.SelectAuthenticator;

                case Syvaren.AuthenticationErrorRecovery.RetryAuthenticator:
                    return Com.TS.Mobile.Sdk.AuthenticationErrorRecovery.RetryAuthenticator;

                default:
                    return Com.TS.Mobile.Sdk.AuthenticationErrorRecovery.Fail;
            }
        }

        public static Com.TS.Mobile.Sdk.CollectorType ToNative(this Syvaren.CollectorType collector)
        {
            switch (collector)
            {
                case Syvaren.CollectorType.Accounts:
                    return Com.TS.Mobile.Sdk.CollectorType.Accounts;

                case Syvaren.CollectorType.Bluetooth:
                    return Com.TS.Mobile.Sdk.CollectorType.Bluetooth;

                case Syvaren.CollectorType.Capabilities:
                    return Com.TS.Mobile.Sdk.CollectorType.Capabilities;
                case Syvaren.CollectorType.Contacts:
                    return Com.TS.Mobile.Sdk.CollectorType.Contacts;
                case Syvaren.CollectorType.DeviceDetails:
                    return Com.TS.Mobile.Sdk.CollectorType.DeviceDetails;
                case Syvaren.CollectorType.ExternalSDKDetails:
                    return Com.TS.Mobile.Sdk.CollectorType.ExternalSDKDetails;
                case Syvaren.CollectorType.HWAuthenticators:
                    return Com.TS.Mobile.Sdk.CollectorType.HWAuthenticators;
                case Syvaren.CollectorType.LargeData:
                    return Com.TS.Mobile.Sdk.CollectorType.LargeData;
                case Syvaren.CollectorType.LocalEnrollments:
                    return Com.TS.Mobile.Sdk.CollectorType.LocalEnrollments;
                case Syvaren.CollectorType.Location:
                    return Com.TS.Mobile.Sdk.CollectorType.Location;
                case Syvaren.CollectorType.LocationCountry:
                    return Com.TS.Mobile.Sdk.CollectorType.LocationCountry;
                case Syvaren.CollectorType.Owner:
                    return Com.TS.Mobile.Sdk.CollectorType.Owner;
                case Syvaren.CollectorType.Software:
                    return Com.TS.Mobile.Sdk.CollectorType.Software;

                default:
                    // An unmapped collector type ends the process at once through FailFast, which
                    // does not unwind or run finally blocks; the return that follows is only there
                    // because every path of the method must produce a value.
                    System.Environment.FailFast("Unknon collector type: " + collector.ToString());
                    return Com.TS.Mobile.Sdk.CollectorType.HWAuthenticators;
            }
        }

        /// Conversions: Java Type ~ C# Type.

        public static Syvaren.AuthenticationErrorRecovery ToXamarin(this Com.TS.Mobile.Sdk.AuthenticationErrorRecovery recovery)
        {
            // Each native value is compared with == in turn; a value matching none of the three
            // falls through to Fail.
            if (Com.TS.Mobile.Sdk.AuthenticationErrorRecovery.ChangeAuthenticator == recovery)
            {
                return Syvaren.AuthenticationErrorRecovery.ChangeAuthenticator;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorRecovery.SelectAuthenticator == recovery)
            {
                return Syvaren.AuthenticationErrorRecovery.SelectAuthenticator;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorRecovery.RetryAuthenticator == recovery)
            {
                return Syvaren.AuthenticationErrorRecovery.RetryAuthenticator;
            }

            return Syvaren.AuthenticationErrorRecovery.Fail;

        }

        public static IList<Syvaren.AuthenticationErrorRecovery> ToXamarin(this IList<Com.TS.Mobile.Sdk.AuthenticationErrorRecovery> recoveries)
        {
            // The input is copied into a List so ConvertAll can be used, which keeps the order and
            // count; a null list makes the List constructor throw ArgumentNullException.
            var list = new List<Com.TS.Mobile.Sdk.AuthenticationErrorRecovery>(recoveries);
            return list.ConvertAll(x => x.ToXamarin());
        }

        public static Syvaren.AuthenticationError ToXamarin(this Com.TS.Mobile.Sdk.AuthenticationError error)
        {
            var authError = new Syvaren.AuthenticationError();

            // The native data is turned into text once and reused for both dataJson and data, so
            // the two always come from the same string.
            var stringData = error?.Data?.ToString();

            // A null error yields code Unknown with null message, dataJson and data, rather than
            // throwing.
            authError.code = error?.ErrorCode.ToXamarin() ?? Syvaren.AuthenticationErrorCode.Unknown;
            authError.message = error?.Message;
            authError.dataJson = stringData;
            // The text is parsed as a JSON object; with System.Text.Json each value in a
            // Dictionary<string, object> comes back as a JsonElement, so {"a":1} gives data["a"]
            // as a JsonElement holding the number 1. Text that is not valid JSON makes Deserialize
            // throw JsonException.
            authError.data = stringData != null ? Json.JsonSerializer.Deserialize<Dictionary<string, object>>(stringData) : null;

            return authError;
        }

        public static Syvaren.AuthenticatorDescription ToXamarin(this IAuthenticatorDescription authenticator)
        {
            // Each native flag is a nullable Java Boolean; a missing flag or a null authenticator
            // reads as false, and a null authenticator also leaves AuthenticatorId null.
            var authDescriptor = new Syvaren.AuthenticatorDescription()
            {
                AuthenticatorId = authenticator?.AuthenticatorId,
                Enabled = authenticator?.Enabled?.BooleanValue() ?? false,
                Expired = authenticator?.Expired?.BooleanValue() ?? false,
                Locked = authenticator?.Locked?.BooleanValue() ?? false,
                DefaultAuthenicator = authenticator?.DefaultAuthenticator?.BooleanValue() ?? false,
                SupportedOnDevice = authenticator?.SupportedOnDevice?.BooleanValue() ?? false,
                Registered = authenticator?.Registered?.BooleanValue() ?? false
            };

            return authDescriptor;
        }

        public static Syvaren.AuthenticatorDescription[] ToXamarinAuthenticators(this IList<IAuthenticationOption> options)
        {
            // One description per option, in the same order; an option whose Authenticator is null
            // still gets an entry, with every flag false, through the null handling in ToXamarin.
            var array = new Syvaren.AuthenticatorDescription[options.Count];
            for (int i = 0; i < options.Count; i++)
            {
                array[i] = options[i].Authenticator.ToXamarin();
            }

            return array;
        }

        public static Syvaren.AuthenticationErrorCode ToXamarin(this Com.TS.Mobile.Sdk.AuthenticationErrorCode errorCode)
        {
            // Checks run top to bottom against each native code; any code not listed ends as
            // Unknown, which is also the code used by the AuthenticationError conversion when the
            // error itself is null.
            if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.InvalidInput == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.InvalidInput;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.AllAuthenticatorsLocked == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.AllAuthenticatorsLocked;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.NoRegisteredAuthenticator == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.NoRegisteredAuthenticator;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.RegisteredSecretAlreadyInHistory == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.RegisteredSecretAlreadyInHistory;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.Communication == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.Communication;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.UserCanceled == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.UserCanceled;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.AppImplementation == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.AppImplementation;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.PolicyRejection == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.PolicyRejection;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.AuthenticatorInvalidated == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.AuthenticatorInvalidated;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.ControlFlowExpired == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.ControlFlowExpired;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.SessionRequired == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.SessionRequired;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.AuthenticatorError == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.AuthenticatorError;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.ApprovalWrongState == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.ApprovalWrongState;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.TotpNotProvisioned == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.TotpNotProvisioned;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.AuthenticatorExternalConfigError == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.AuthenticatorExternalConfigError;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.InvalidDeviceBinding == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.InvalidDeviceBinding;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.InvalidIdToken == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.InvalidIdToken;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.DeviceNotFound == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.DeviceNotFound;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.ApprovalDenied == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.ApprovalDenied;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.ApprovalExpired == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.ApprovalExpired;
            }
            else if (Com.TS.Mobile.Sdk.AuthenticationErrorCode.ApplicationGeneratedRecoverableError == errorCode)
            {
                return Syvaren.AuthenticationErrorCode.ApplicationGeneratedRecoverableError;
            }

            return Syvaren.AuthenticationErrorCode.Unknown;
        }

        public static Syvaren.PolicyAction ToXamarin(this Com.TS.Mobile.Sdk.IPolicyAction p1)
        {
            // Only the UI context is carried across; a null p1 throws NullReferenceException when
            // UiContext is read.
            return new Syvaren.PolicyAction()
            {
                uiContext = p1.UiContext.ToXamarin()
            };
        }

        public static Syvaren.IUIContext ToXamarin(this Com.TS.Mobile.Sdk.IUIContext uiContext)
        {
            // A new proxy is created on each call, holding the native context instead of copying
            // its contents.
            return new UIContextProxy(uiContext);
        }

        public static Syvaren.OtpTarget[] ToOtpTargetArray(this IList<IOtpTarget> iotpTargets)
        {
            // Entries keep their positions, and a null native target becomes a null entry through
            // ToOtpTarget.
            var array = new Syvaren.OtpTarget[iotpTargets.Count];
            for (int i = 0; i < iotpTargets.Count; i++)
            {
                array[i] = iotpTargets[i].ToOtpTarget();
            }

            return array;
        }

        public static Syvaren.OtpTarget ToOtpTarget(this IOtpTarget iotpTarget)
        {
            if (iotpTarget == null)
            {
                return null;
            }

            // Only the channel is copied from the native target.
            var tTarget = new Syvaren.OtpTarget()
            {
                Channel = iotpTarget.Channel.ToOtpChannel()
            };

            return tTarget;
        }

        private static Syvaren.OtpChannel ToOtpChannel(this Com.TS.Mobile.Sdk.OtpChannel iotpChannel)
        {
            // Channels are matched by their Java enum name string rather than by reference,
            // comparing against the Name() of each of the four known constants; a name matching
            // none of them gives Unknown.
            var name = iotpChannel.Name();

            if (name == Com.TS.Mobile.Sdk.OtpChannel.Sms.Name())
            {
                return Syvaren.OtpChannel.Sms;
            }
            else if (name == Com.TS.Mobile.Sdk.OtpChannel.Email.Name())
            {
                return Syvaren.OtpChannel.Email;
            }
            else if (name == Com.TS.Mobile.Sdk.OtpChannel.PushNotification.Name())
            {
                return Syvaren.OtpChannel.PushNotification;
            }
            else if (name == Com.TS.Mobile.Sdk.OtpChannel.VoiceCall.Name())
            {
                return Syvaren.OtpChannel.VoiceCall;
            }

            return Syvaren.OtpChannel.Unknown;
        }

        /*
         * UI Context Proxy
         *
         */

        private class UIContextProxy : Syvaren.IUIContext
        {
            /// <summary>
            /// The native context this proxy was built around, set once in the constructor.
            /// </summary>
            private readonly Com.TS.Mobile.Sdk.IUIContext uiContext;

            public UIContextProxy(Com.TS.Mobile.Sdk.IUIContext uiContext)
            {
                this.uiContext = uiContext;
            }
        }
    }
}
