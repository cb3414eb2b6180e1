// Stands in for the AndroidX biometric prompt: the user touches the sensor or cancels on the text screen.
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Views.EventArguments;
using System;
using System.Threading.Tasks;

namespace PeltaLio.Device.Platform
{
    public class BiometricAuthProvider : IBiometricAuthProvider
    {
        public const string Touch = "Touch sensor";
        readonly ILanguageProvider _languageProvider;

        public event EventHandler<AuthCompletedEventArgs> AuthenticationCompleted;

        public BiometricAuthProvider(ILanguageProvider languageProvider) => _languageProvider = languageProvider;

        public Task Authenticate()
        {
            Prompt();
            return Task.CompletedTask;
        }

        async void Prompt()
        {
            var choice = await Screen.Ask(_languageProvider["AuthenticateBiometricDialogTitle"], _languageProvider["AuthenticateBiometricText"], _languageProvider["Alert_Cancel"], Touch);
            AuthenticationCompleted?.Invoke(this, new AuthCompletedEventArgs(choice == Touch ? BiometricAuthenticationResultStatus.Success : BiometricAuthenticationResultStatus.Cancelled));
        }

        /// <summary>
        /// Always reports a sensor that is present and enrolled, where AndroidX's BiometricManager
        /// checks the device.
        /// </summary>
        public Task<bool> IsBiometricAuthAvailable() => Task.FromResult(true);

        public Task<BiometricAuthenticationType> GetBiometricAuthType() => Task.FromResult(BiometricAuthenticationType.Fingerprint);

        public Task<BiometricCapability> GetBiometricCapabilities() => Task.FromResult(new BiometricCapability { IsSupported = true, IsActivated = true });
    }
}
