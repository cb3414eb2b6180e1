/*
 * Builds the settings for a device biometric prompt and picks how to recover when a biometric
 * check fails. Android at OS version 9 or lower also gets a single Prompt string that joins the
 * title, the instruction text and, after a failed match, a not-recognized message, separated by
 * "~". Other platforms and newer Android versions get only Title, Subtitle and CancelButtonTitle.
 * An invalid-biometrics error sets a flag and asks for a retry. The next input request reads that
 * flag and then clears it.
 */
using System.Collections.Generic;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using Syvaren;
using Xamarin.Essentials;

namespace PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions
{
    public class DeviceBiometricsAuthSession : IDeviceBiometricsAuthSession
    {
        private readonly ILanguageProvider _languageProvider = AppContainer.Resolve<ILanguageProvider>();
        private readonly INavigationProvider _navigationProvider = AppContainer.Resolve<INavigationProvider>();

        /// <summary>
        /// Inclusive upper bound: Android versions up to and including this number take the
        /// combined-Prompt branch.
        /// </summary>
        private const int DROID_VERSION_9 = 9;

        /// <summary>
        /// Set only by PromiseRecoveryForError on an invalid-biometrics error. The next
        /// PromiseInputAsynchronously call reads it and resets it.
        /// </summary>
        private bool isInvalidFingerprint;

        public void PromiseInputAsynchronously(System.Action<DeviceBiometricsAuthSettings, ControlRequestType> handler)
        {
            // If we have any existing aborters then ask them to recover first
            PromiseRecoveryForCancel();

            string version = AppContainer.Resolve<IDeviceInfoProvider>().DeviceOsVersion;
            // The value is 0 on any platform other than Android, and also when the version string
            // doesn't parse as an integer. A 0 counts as 9 or lower. Examples: "9" gives 9 and
            // takes the combined branch, and "12" gives 12 and takes the plain branch.
            int androidVersion = DeviceInfo.Platform == DevicePlatform.Android && int.TryParse(version, out androidVersion) ? androidVersion : 0;

            if (DeviceInfo.Platform == DevicePlatform.Android && androidVersion <= DROID_VERSION_9)
            {
                string prompt = string.Empty;

                if (isInvalidFingerprint)
                {
                    // Adds the not-recognized message after a failed match. The flag is reset
                    // right away, so the message appears on only the first retry prompt.
                    prompt = _languageProvider["AuthenticateBiometricDialogTitle"] + "~" + _languageProvider["AuthenticateBiometricText"] + "~" + _languageProvider["BiometricNotRecognized"];
                    isInvalidFingerprint = false;
                }
                else
                {
                    prompt = _languageProvider["AuthenticateBiometricDialogTitle"] + "~" + _languageProvider["AuthenticateBiometricText"];

                }

                handler(
                    new DeviceBiometricsAuthSettings
                    {
                        Prompt = prompt,
                        Title = _languageProvider["AuthenticateBiometricDialogTitle"],
                        Subtitle = _languageProvider["AuthenticateBiometricText"],
                        CancelButtonTitle = _languageProvider["Alert_Cancel"]
                    },
                    ControlRequestType.Continue);
            }
            else
            {
                // Prompt is left unset here; only the separate title, subtitle and cancel texts
                // are supplied.
                handler(
                    new DeviceBiometricsAuthSettings
                    {
                        Title = _languageProvider["AuthenticateBiometricDialogTitle"],
                        Subtitle = _languageProvider["AuthenticateBiometricText"],
                        CancelButtonTitle = _languageProvider["Alert_Cancel"]
                    },
                    ControlRequestType.Continue);
            }
            
        }

        public void PromiseRecoveryForError(AuthenticationError error, IList<AuthenticationErrorRecovery> validRecoveries, AuthenticationErrorRecovery defaultRecovery, System.Action<AuthenticationErrorRecovery> handler)
        {
            // The code is cast to AuthenticationErrorCode before the comparison. A null error, or
            // any code other than invalid biometrics, falls through to ChangeAuthenticator.
            if (error != null && (AuthenticationErrorCode)error.code == AuthenticationErrorCode.UserAuthenticationBiometricsInvalid)
            {
                isInvalidFingerprint = true;
                // RetryAuthenticator makes the SDK ask for input again, which is when the flag set
                // above is consumed.
                handler(AuthenticationErrorRecovery.RetryAuthenticator);
                return;
            }

            handler(AuthenticationErrorRecovery.ChangeAuthenticator);
        }

        /// <summary>
        /// Empty, because this session keeps no cancellable state.
        /// </summary>
        public void PromiseRecoveryForCancel()
        {
        }
    }
}
