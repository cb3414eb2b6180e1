/*
 * Implements IBiometricAuthProvider on Android with the AndroidX BiometricPrompt, allowing only
 * strong biometrics. GetAvailability sorts the device into a BiometricAvailability value by API
 * level, the USE_BIOMETRIC permission and BiometricManager.CanAuthenticate. IsAvailable,
 * IsBiometricAuthAvailable, GetBiometricCapabilities and Authenticate all rely on it. Authenticate
 * either shows a prompt or, when biometrics are unavailable, raises AuthenticationCompleted with
 * Failed at once. Prompt outcomes pass through BiometricAuthenticationCallback's Completed
 * delegate into InvokeHandler, which raises the same event.
 */
using Android.Hardware.Biometrics;
using Plugin.CurrentActivity;
using PeltaLio.Shared;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Authentication.Biometric;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Views.EventArguments;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static AndroidX.Biometric.BiometricPrompt;

namespace PeltaLio.Droid.Platform.Biometrics
{
    public class AndroidXBiometricAuthProvider : IBiometricAuthProvider
    {
        private readonly ILanguageProvider _languageProvider;

        /// <summary>
        /// InvokeHandler reads this event at the moment of completion, so a handler attached any
        /// time before the prompt finishes still receives the result.
        /// </summary>
        public event EventHandler<AuthCompletedEventArgs> AuthenticationCompleted;

        public AndroidXBiometricAuthProvider(ILanguageProvider languageProvider)
        {
            _languageProvider = languageProvider;
        }

        public bool IsAvailable()
        {
            var availability = GetAvailability();
            return availability == BiometricAvailability.Available;
        }

        public BiometricAvailability GetAvailability()
        {
            // Below API 23 the method returns NoApi without touching the context or the AndroidX
            // manager.
            if ((int)Android.OS.Build.VERSION.SdkInt < 23)
                return BiometricAvailability.NoApi;

            var context = CrossCurrentActivity.Current.AppContext;
            // USE_BIOMETRIC exists only from API 28, so the permission check is skipped on API 23
            // to 27. A denied permission returns NoPermission before the hardware is queried.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 28 &&
                context.CheckCallingOrSelfPermission(
                    Android.Manifest.Permission.UseBiometric) != Android.Content.PM.Permission.Granted)
                return BiometricAvailability.NoPermission;

            // Only BiometricStrong authenticators are counted. Any status other than the four
            // listed, such as a required security update, maps to Error.
            return AndroidX.Biometric.BiometricManager.From(context).CanAuthenticate(
                AndroidX.Biometric.BiometricManager.Authenticators.BiometricStrong) switch
            {
                AndroidX.Biometric.BiometricManager.BiometricSuccess => BiometricAvailability.Available,
                AndroidX.Biometric.BiometricManager.BiometricErrorNoHardware => BiometricAvailability.NoHardware,
                AndroidX.Biometric.BiometricManager.BiometricErrorHwUnavailable => BiometricAvailability.HrdwareNotAvailable,
                AndroidX.Biometric.BiometricManager.BiometricErrorNoneEnrolled => BiometricAvailability.NoneEnrolled,
                _ => BiometricAvailability.Error
            };
        }

        /// <summary>
        /// Returns as soon as the prompt is shown or the failure is raised. The user's result
        /// arrives later through AuthenticationCompleted, so awaiting this task does not wait for
        /// the user.
        /// </summary>
        public async Task Authenticate()
        {
            // Dialog texts come from the language provider by key. A missing key yields whatever
            // the provider returns for it.
            var requestConfiguration = new BiometricAuthenticationRequestConfiguration
            {
                Title = _languageProvider["AuthenticateBiometricDialogTitle"],
                Description = _languageProvider["AuthenticateBiometricText"],
                CancelButtonTitle = _languageProvider["Alert_Cancel"],
                CompletedHandler = AuthenticationCompleted,
                IsConfirmationRequired = true
            };
            AuthenticationCompleted = requestConfiguration.CompletedHandler;
            // Availability is checked again at call time, so a device whose state has changed gets
            // Failed without any UI being shown.
            if (GetAvailability() == BiometricAvailability.Available)
            {
                ShowBiometicPrompt(requestConfiguration);
                return;
            }
            InvokeHandler(BiometricAuthenticationResultStatus.Failed);
            await Task.CompletedTask;
        }
        void InvokeHandler(BiometricAuthenticationResultStatus status)
        {
           AuthenticationCompleted?.Invoke(this, new AuthCompletedEventArgs(status));
        }

        void ShowBiometicPrompt(BiometricAuthenticationRequestConfiguration requestConfiguration)
        {
            // BiometricPrompt needs a FragmentActivity to host its fragment. If the current
            // activity is not one, this cast throws InvalidCastException.
            var activity = (AndroidX.Fragment.App.FragmentActivity)CrossCurrentActivity.Current.Activity;
            // The main executor makes the prompt callbacks, and so the AuthenticationCompleted
            // handlers, run on the UI thread.
            var executor = AndroidX.Core.Content.ContextCompat.GetMainExecutor(activity);
            var callback = new BiometricAuthenticationCallback
            {
                Completed = (BiometricAuthenticationResultStatus result) =>
                {
                    InvokeHandler(result);
                }
            };

            // With only biometric authenticators allowed, AndroidX requires negative button text.
            // Build throws if CancelButtonTitle is empty.
            var promptInfo = new PromptInfo.Builder()
                .SetTitle(requestConfiguration.Title)
                .SetSubtitle(requestConfiguration.Description)
                .SetNegativeButtonText(requestConfiguration.CancelButtonTitle)
                .SetConfirmationRequired(requestConfiguration.IsConfirmationRequired)
                .SetAllowedAuthenticators(AndroidX.Biometric.BiometricManager.Authenticators.BiometricStrong)
                .Build();

            // A new prompt and callback are created for each call, so nothing is shared between
            // attempts.
            var biometricPrompt = new AndroidX.Biometric.BiometricPrompt(activity, executor, callback);
            biometricPrompt.Authenticate(promptInfo);
        }

        public Task<bool> IsBiometricAuthAvailable()
        {
            var availability = GetAvailability();
            return Task.FromResult(availability == BiometricAvailability.Available);
        }

        /// <summary>
        /// Always reports All; the sensor type is not distinguished on Android.
        /// </summary>
        public Task<BiometricAuthenticationType> GetBiometricAuthType()
        {
            return Task.FromResult(BiometricAuthenticationType.All);
        }

        public Task<BiometricCapability> GetBiometricCapabilities()
        {
            var result = new BiometricCapability();
            var availability = GetAvailability();
            // IsSupported means a usable sensor exists even if it is not ready yet. For example, a
            // device with a fingerprint sensor but no enrolled finger returns NoneEnrolled, giving
            // IsSupported true and IsActivated false.
            result.IsSupported = availability == BiometricAvailability.NoPermission || availability == BiometricAvailability.Available || availability == BiometricAvailability.NoneEnrolled;
            result.IsActivated = availability == BiometricAvailability.Available;
            return Task.FromResult(result);
        }
    }

    /// <summary>
    /// Turns AndroidX prompt callbacks into BiometricAuthenticationResultStatus values and passes
    /// each to Completed.
    /// </summary>
    public class BiometricAuthenticationCallback : AuthenticationCallback
    {
        /// <summary>
        /// Set before the prompt is shown. If it is null, outcomes are silently dropped.
        /// </summary>
        public Action<BiometricAuthenticationResultStatus> Completed;
        public override void OnAuthenticationSucceeded(AuthenticationResult result)
        {
            base.OnAuthenticationSucceeded(result);
            Completed?.Invoke(BiometricAuthenticationResultStatus.Success);
        }
        public override void OnAuthenticationError(int errorCode, Java.Lang.ICharSequence errorString)
        {
            base.OnAuthenticationError(errorCode, errorString);
            // Hardware, enrolment and unlisted errors complete as Failed; only unlisted codes are
            // reported to App Center.
            switch ((AndroidXBiometricError)errorCode)
            {
                // The two lockout kinds map to separate statuses so callers can tell a temporary
                // lockout from a permanent one. Each case returns early, so the trailing Failed is
                // not also sent.
                case AndroidXBiometricError.ERROR_LOCKOUT:
                    Completed?.Invoke(BiometricAuthenticationResultStatus.TooManyAttempts);
                    return;
                case AndroidXBiometricError.ERROR_LOCKOUT_PERMANENT:
                    Completed?.Invoke(BiometricAuthenticationResultStatus.LockoutPermanent);
                    return;
                // Cancellation from the system, the negative button, a timeout or the user all
                // collapse into Cancelled.
                case AndroidXBiometricError.ERROR_CANCELLED:
                case AndroidXBiometricError.ERROR_NEGATIVE_BUTTON:
                case AndroidXBiometricError.ERROR_TIMEOUT:
                case AndroidXBiometricError.ERROR_USER_CANCELLED:
                    Completed?.Invoke(BiometricAuthenticationResultStatus.Cancelled);
                    return;
                case AndroidXBiometricError.ERROR_HW_NOT_PRESENT:
                case AndroidXBiometricError.ERROR_HW_UNAVAILABLE:
                case AndroidXBiometricError.ERROR_NO_DEVICE_CREDENTIAL:
                case AndroidXBiometricError.ERROR_NO_BIOMETRICS:
                case AndroidXBiometricError.ERROR_NO_SPACE:
                case AndroidXBiometricError.ERROR_VENDOR:
                {
                    break;
                }
                default:
                    // errorString may be null. The null-conditional keeps the ErrorMessage entry
                    // with a null value instead of throwing.
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent("AndroidXBiometricError", new Dictionary<string, string>
                    {
                        { "ErrorCode", errorCode.ToString() },
                        { "ErrorMessage", errorString?.ToString() }
                    });
                    break;
            }
            // Reached both for the listed hardware and enrolment codes and for unlisted codes
            // after they are tracked.
            Completed?.Invoke(BiometricAuthenticationResultStatus.Failed);
        }
        public override void OnAuthenticationFailed()
        {
            // A rejected biometric does not end the prompt, and nothing is forwarded, so no event
            // fires until success or an error.
            base.OnAuthenticationFailed();
        }
    }
}
