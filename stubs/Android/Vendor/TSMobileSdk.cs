// Stands in for the classes of the TS mobile SDK Java library that 005 does not bind (compiled into 005).
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.TS.Mobile.Sdk
{
    public abstract class SyvarenSDK : Java.Lang.Object
    {
        public static ISyvarenSDKXm Instance { get; }
        public static void SetApplicationContext(Android.Content.Context context) { }
    }
    public sealed class SDKConnectionSettings : Java.Lang.Object
    {
        public static SDKConnectionSettings Create(string serverAddress, string appId, string tokenName, string token) => new();
        public string Realm { get; set; }
    }
    public sealed class ClientCryptoSettings : Java.Lang.Object { }
    public sealed class TransportHeader : Java.Lang.Object { }
    public sealed class AuthenticationActionParameter : Java.Lang.Object { }
    public sealed class ActionEscapeRequest : Java.Lang.Object { }
    public sealed class TotpChallenge : Java.Lang.Object { }
    public interface IOtpFormat : IJavaObject { }
    public class AuthenticationError : RuntimeException { public AuthenticationErrorCode ErrorCode { get; } }

    public abstract class JourneyInvocationOptions : Java.Lang.Object { protected JourneyInvocationOptions(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { } }
    public sealed class PolicyInvocationOptions : Java.Lang.Object { }
    public sealed class AnonymousPolicyInvocationOptions : Java.Lang.Object { }
    public sealed class ApprovalPolicyInvocationOptions : Java.Lang.Object { }
    public sealed class AuthenticateInvocationOptions : Java.Lang.Object { }
    public sealed class BindInvocationOptions : Java.Lang.Object { }

    public abstract class PushRequestPayload : Java.Lang.Object
    {
        protected PushRequestPayload(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public abstract string Title();
    }
    public abstract class JsonDataProcessingResult : Java.Lang.Object
    {
        protected JsonDataProcessingResult(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        /// <summary>
        /// Gives null in this stub, where the library's factory returns a result object.
        /// </summary>
        public static JsonDataProcessingResult Create(Java.Lang.Boolean continueProcessing) => null;
    }
    public abstract class InputOrControlResponse : Java.Lang.Object
    {
        protected InputOrControlResponse(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public abstract Java.Lang.Boolean IsControlRequest();
        /// <summary>
        /// These three factories give null in this stub, where the library's build a response
        /// object.
        /// </summary>
        public static InputOrControlResponse CreateInputResponse(InputResponseType input) => null;
        public static InputOrControlResponse CreateControlResponse(ControlRequest request) => null;
        public static InputOrControlResponse CreateEscapeResponse(IActionEscapeOption escapeOption, Org.Json.JSONObject parameters) => null;
    }
    public sealed class ControlRequest : Java.Lang.Object { public static ControlRequest Create(ControlRequestType requestType) => new(); }
    public sealed class ConfirmationInput : InputResponseType { public static ConfirmationInput Create(Integer userChoice) => new(); }
    public sealed class PasswordInput : InputResponseType { public static PasswordInput Create(string password) => new(); }
    public sealed class DeviceBiometricsInput : InputResponseType
    {
        public static DeviceBiometricsInput CreateFull(string title, string subtitle, string prompt, string cancelButtonTitle) => new();
    }
    public abstract class FingerprintInput : InputResponseType
    {
        protected FingerprintInput(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        /// <summary>
        /// Gives null in this stub, as does the factory below, where the library's return an input
        /// object.
        /// </summary>
        public static FingerprintInput Create(string prompt) => null;
    }
    public abstract class TargetBasedAuthenticatorInput : InputResponseType
    {
        protected TargetBasedAuthenticatorInput(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public static TargetBasedAuthenticatorInput CreateAuthenticatorInput(InputResponseType input) => null;
    }
    public sealed class OtpInputOtpSubmission : InputResponseType { public static OtpInputOtpSubmission CreateOtpSubmission(string otp) => new(); }
    public sealed class OtpInputRequestResend : InputResponseType { public static OtpInputRequestResend CreateOtpResendRequest() => new(); }
    public sealed class AuthenticatorSelectionResult : Java.Lang.Object
    {
        public static AuthenticatorSelectionResult CreateSelectionRequest(IAuthenticatorDescription authenticator) => new();
        public static AuthenticatorSelectionResult CreateAbortRequest() => new();
    }
    public sealed class AuthenticatorDescription : Java.Lang.Object { }

    public sealed class ControlRequestType : Java.Lang.Enum
    {
        public static readonly ControlRequestType CancelAuthenticator = new(), AbortAuthentication = new(), ChangeMethod = new(), SelectMethod = new(), RetryAuthenticator = new();
    }
    public sealed class AuthenticationErrorRecovery : Java.Lang.Enum
    {
        public static readonly AuthenticationErrorRecovery ChangeAuthenticator = new(), SelectAuthenticator = new(), RetryAuthenticator = new(), Fail = new();
    }
    public sealed class AuthenticationErrorCode : Java.Lang.Enum
    {
        public static readonly AuthenticationErrorCode InvalidInput = new(), AllAuthenticatorsLocked = new(), NoRegisteredAuthenticator = new(),
            RegisteredSecretAlreadyInHistory = new(), Communication = new(), UserCanceled = new(), AppImplementation = new(), PolicyRejection = new(),
            AuthenticatorInvalidated = new(), ControlFlowExpired = new(), SessionRequired = new(), AuthenticatorError = new(), ApprovalWrongState = new(),
            TotpNotProvisioned = new(), AuthenticatorExternalConfigError = new(), InvalidDeviceBinding = new(), InvalidIdToken = new(), DeviceNotFound = new(),
            ApprovalDenied = new(), ApprovalExpired = new(), ApplicationGeneratedRecoverableError = new();
    }
    public sealed class CollectorType : Java.Lang.Enum
    {
        public static readonly CollectorType Accounts = new(), Bluetooth = new(), Capabilities = new(), Contacts = new(), DeviceDetails = new(),
            ExternalSDKDetails = new(), HWAuthenticators = new(), LargeData = new(), LocalEnrollments = new(), Location = new(), LocationCountry = new(),
            Owner = new(), Software = new();
    }
    public sealed class OtpChannel : Java.Lang.Enum { public static readonly OtpChannel Sms = new(), Email = new(), PushNotification = new(), VoiceCall = new(); }
    public sealed class AuthenticatorSessionMode : Java.Lang.Enum { }
    public sealed class AuthenticatorFallbackAction : Java.Lang.Enum { }
    public sealed class AuthenticatorType : Java.Lang.Enum { }
    public sealed class AuthenticatorRegistrationStatus : Java.Lang.Enum { }
    public sealed class AuthenticatorConfigurationAction : Java.Lang.Enum { }
    public sealed class ActionEscapeOptionPresentation : Java.Lang.Enum { }
    public sealed class RedirectType : Java.Lang.Enum { }
    public sealed class UserHandleType : Java.Lang.Enum { }
    public sealed class QrCodeFormat : Java.Lang.Enum { }
}

namespace Com.TS.Mobile.Sdk.Util { public interface IFuture : IJavaObject { } }

namespace Com.TS.Mobile.Tarsusmarshal.Sdk { public sealed class JsToJavaProxyAuthenticationResult : Java.Lang.Object { public string Token { get; } } }
