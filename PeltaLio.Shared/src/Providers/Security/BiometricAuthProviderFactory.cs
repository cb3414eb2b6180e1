/*
 * Picks which keyed biometric provider the container returns, based on the device manufacturer
 * read once at construction.
 */
using System;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Providers.Security
{
	public class BiometricAuthProviderFactory : IBiometricAuthProviderFactory
	{
		private IDeviceInfoProvider _deviceInfoProvider;
		/// <summary>
		/// Fixed for the factory's lifetime; the manufacturer is not read again.
		/// </summary>
		private bool _isWhitelistedForFaceUnlock;

		public BiometricAuthProviderFactory(IDeviceInfoProvider deviceInfoProvider)
		{
			_deviceInfoProvider = deviceInfoProvider;
			CheckWhitelist();
		}

		public IBiometricAuthProvider GetBiometricProvider()
		{
			// A non-empty manufacturer other than "Apple" selects CrossFingerPrint; "Apple", null
			// or empty selects AndroidX.
			var library = _isWhitelistedForFaceUnlock ? BiometricLibrary.CrossFingerPrint : BiometricLibrary.AndroidX;
			return AppContainer.ResolveKeyed<IBiometricAuthProvider>(library);
		}

		private void CheckWhitelist()
		{
			var deviceInformation = _deviceInfoProvider.DeviceManufacturer;

			if (!String.IsNullOrEmpty(deviceInformation) && deviceInformation != "Apple")
			{
				_isWhitelistedForFaceUnlock = true;
				return;
			}

			_isWhitelistedForFaceUnlock = false;
		}
	}
}
