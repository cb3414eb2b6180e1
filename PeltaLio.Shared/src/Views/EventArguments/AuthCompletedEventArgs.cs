/*
 * Event data for a finished biometric check, holding the result as the app's own
 * BiometricAuthenticationResultStatus. One constructor translates a Plugin.Fingerprint status into
 * it, and the other takes the app's status directly.
 */
using System;
using Plugin.Fingerprint.Abstractions;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Views.EventArguments
{
    public class AuthCompletedEventArgs : EventArgs
    {
        public AuthCompletedEventArgs(FingerprintAuthenticationResultStatus status)
        {

            // Each plugin status maps one-to-one to the app enum member with the matching meaning,
            // e.g. Canceled becomes Cancelled. A value outside these cases matches no branch and
            // leaves the property at the enum's default value.
            switch (status)
            {
                case FingerprintAuthenticationResultStatus.Succeeded:
                    BioAuthenticationResultStatus = BiometricAuthenticationResultStatus.Success;
                    break;
                case FingerprintAuthenticationResultStatus.TooManyAttempts:
                    BioAuthenticationResultStatus = BiometricAuthenticationResultStatus.TooManyAttempts;
                    break;
                case FingerprintAuthenticationResultStatus.Canceled:
                    BioAuthenticationResultStatus = BiometricAuthenticationResultStatus.Cancelled;
                    break;
                case FingerprintAuthenticationResultStatus.Denied:
                    BioAuthenticationResultStatus = BiometricAuthenticationResultStatus.Denied;
                    break;
                case FingerprintAuthenticationResultStatus.Failed:
                    BioAuthenticationResultStatus = BiometricAuthenticationResultStatus.Failed;
                    break;
                case FingerprintAuthenticationResultStatus.FallbackRequested:
                    BioAuthenticationResultStatus = BiometricAuthenticationResultStatus.FallbackRequested;
                    break;
                case FingerprintAuthenticationResultStatus.NotAvailable:
                    BioAuthenticationResultStatus = BiometricAuthenticationResultStatus.NotAvailable;
                    break;
                case FingerprintAuthenticationResultStatus.Unknown:
                    BioAuthenticationResultStatus = BiometricAuthenticationResultStatus.Unknown;
                    break;
                case FingerprintAuthenticationResultStatus.UnknownError:
                    BioAuthenticationResultStatus = BiometricAuthenticationResultStatus.UnknownError;
                    break;
            }
        }

        /// <summary>
        /// Used where the result is already in the app's own terms, so no mapping is needed.
        /// </summary>
        public AuthCompletedEventArgs(BiometricAuthenticationResultStatus status)
        {
            BioAuthenticationResultStatus = status;
        }

        public BiometricAuthenticationResultStatus BioAuthenticationResultStatus { get; set; }
    }
}
