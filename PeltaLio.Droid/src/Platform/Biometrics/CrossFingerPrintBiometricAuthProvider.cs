/*
 * Adapts the cross-platform fingerprint plugin to the shared biometric provider interface on
 * Android. Prompt texts come from the language provider. Authentication results arrive through the
 * AuthenticationCompleted event, not as a return value. The other methods translate the plugin's
 * availability and type enums into the shared enums.
 */
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Views.EventArguments;
using System;
using System.Threading.Tasks;

namespace PeltaLio.Droid.Platform.Biometrics
{
	public class CrossFingerPrintBiometricAuthProvider : Shared.Providers.Security.IBiometricAuthProvider
	{
		private readonly ILanguageProvider _languageProvider;

		public CrossFingerPrintBiometricAuthProvider(ILanguageProvider languageProvider)
		{
			_languageProvider = languageProvider;
		}

		public event EventHandler<AuthCompletedEventArgs> AuthenticationCompleted;

		public async Task Authenticate()
		{
			// The event is raised only after the awaited prompt finishes, and it carries the
			// plugin's status. Subscribers must be attached before calling this method.
			var result = await CrossFingerprint.Current.AuthenticateAsync(new AuthenticationRequestConfiguration(_languageProvider["AuthenticateBiometricText"])
			{
				CancelTitle = _languageProvider["Alert_Cancel"],
				FallbackTitle = _languageProvider["BiometricID_UsePassword"],
				AllowAlternativeAuthentication = true,
			});

			AuthenticationCompleted?.Invoke(this, new AuthCompletedEventArgs(result.Status));
		}

		public Task<bool> IsBiometricAuthAvailable()
		{
			return CrossFingerprint.Current.IsAvailableAsync(false);

		}

		public Task<BiometricAuthenticationType> GetBiometricAuthType()
		{
			// Blocks on the plugin call, then wraps the mapped value in an already completed task.
			// Any type not listed below maps to None.
			var type = CrossFingerprint.Current.GetAuthenticationTypeAsync().Result;

			switch (type)
			{
				case AuthenticationType.Fingerprint:
					return Task.FromResult(BiometricAuthenticationType.Fingerprint);

				case AuthenticationType.Face:
					return Task.FromResult(BiometricAuthenticationType.Face);

				case AuthenticationType.None:
				default:
					return Task.FromResult(BiometricAuthenticationType.None);
			}
		}

		public async Task<BiometricCapability> GetBiometricCapabilities()
		{

			var biometricCAP = new BiometricCapability();
			var availability = await CrossFingerprint.Current.GetAvailabilityAsync(false);
			switch (availability)
			{
				case FingerprintAvailability.NoPermission:
				case FingerprintAvailability.Denied:
				case FingerprintAvailability.Available:
				case FingerprintAvailability.NoFingerprint:
					biometricCAP.IsSupported = true;
					break;

				default:
					biometricCAP.IsSupported = false;
					break;
			}

			// IsSupported also covers hardware that is present but not usable yet. For example,
			// NoFingerprint gives IsSupported true and IsActivated false. Only Available sets both
			// flags.
			biometricCAP.IsActivated = (availability == FingerprintAvailability.Available);

			
			return biometricCAP;
		}
	}
}
