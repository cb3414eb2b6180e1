/*
 * Biometric authentication contract. Authenticate returns no value, and the
 * AuthenticationCompleted event carries AuthCompletedEventArgs; the availability, type and
 * capability queries are all async.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Views.EventArguments;
using System;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers.Security
{
    public interface IBiometricAuthProvider
    {
        event EventHandler<AuthCompletedEventArgs> AuthenticationCompleted;

        Task Authenticate();

        Task<bool> IsBiometricAuthAvailable();

        Task<BiometricAuthenticationType> GetBiometricAuthType();

        Task<BiometricCapability> GetBiometricCapabilities();
    }

    /// <summary>
    /// Returns the IBiometricAuthProvider for callers to use.
    /// </summary>
    public interface IBiometricAuthProviderFactory
    {
        IBiometricAuthProvider GetBiometricProvider();
    }
}
