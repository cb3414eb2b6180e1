/*
 * Reads values from .kds data files in the app data directory for the shared migration base, and
 * Cleanup later deletes those files. Each file yields a length-prefixed UTF-8 string taken from
 * near its end. Only the user ID is then AES-decrypted. Read failures give null rather than
 * throwing. The stored migration flag is loaded once, at construction.
 */
using Java.Security.Spec;
using Javax.Crypto;
using Javax.Crypto.Spec;
using Microsoft.AppCenter.Crashes;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Security;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xamarin.Essentials;

namespace PeltaLio.Droid.Platform
{
	public class KonyMigrationProvider: KonyMigrationProviderBase
    {
		private bool? _migrationResult;
		public KonyMigrationProvider(IStorageProvider storageProvider) : base(storageProvider)
		{
			_migrationResult = null;
			try
			{
				// A missing key or a failed read leaves the result null. MigrationResult then
				// reports that no outcome was recorded.
				if (StorageProvider.ContainsKey("KonyMigrationResult"))
				{
					_migrationResult = StorageProvider.Get<bool>("KonyMigrationResult");
				}
			}
			catch (Exception)
			{ }
			
		}

		public override bool? MigrationResult
		{ 
			get 
			{
				return _migrationResult;
			}
		}
		

		public override void Cleanup()
		{
			try
			{
				var files = Directory.GetFiles(FileSystem.AppDataDirectory, "*.kds");
				foreach (var file in files)
				{
					File.Delete(file);
				}
				
			}
			catch (Exception ex)
			{
				// An exception stops the loop, so any files after the failing one stay on disk.
				// The error is reported with a caller tag instead of being rethrown.
				Crashes.TrackError(ex, new Dictionary<string, string> { { "Caller", "PeltaLio.Droid.Platform.KonyMigrationProvider.Cleanup" } });
			}
						
		}

		#region Override

		protected override string GetSavedValue(KonyDataField konyField)
        {
            string fileName;
			switch (konyField)
			{
				case KonyDataField.UserID:
					fileName = "UserIdForXam.kds";
					break;
				case KonyDataField.TouchID:
					fileName = "feature.touchid.android.devicestore.key.kds";
					break;
				case KonyDataField.TouchIDTerms:
					fileName = "feature.touchid.terms.shown.kds";
					break;
				default:
					return null;
			}

			var result = GetStringFromKonyDsFile(fileName);
			if (result == null) 
			{
				return null;
			}

			if (konyField == KonyDataField.UserID)
			{
				return DecryptKony(result);
			}
			
			return result;
		}

		#endregion Override

		#region Private method

		private string GetStringFromKonyDsFile(string fileName)
		{
			var filePath = Path.Combine(FileSystem.AppDataDirectory, fileName);
			if (!File.Exists(filePath))
			{
				return null;
			}

			try
			{
				var separator = Convert.ToByte(116);

				var bytes = File.ReadAllBytes(filePath);

				// Scans backward for the marker byte, starting four bytes from the end so that a
				// two-byte length and at least one payload byte fit; files shorter than four bytes
				// return null. Example: a marker at i followed by 0x00 0x05, reversed to 0x05
				// 0x00, gives 5 on little-endian hardware, so bytes i+3 to i+7 are decoded. A
				// length that is zero, negative or past the end moves the scan to an earlier
				// marker.
				for (int i = bytes.Length-4; i >= 0; i--)
				{
					if (bytes[i] == separator)
					{
						var size = BitConverter.ToInt16(bytes.Skip(i + 1).Take(2).Reverse().ToArray(), 0);
						if (size > 0 && bytes.Length >= i + 3 + size)
						{
							return Encoding.UTF8.GetString(bytes, i + 3, size);
						}
					}
				}
			}
			catch (Exception)
			{ }

			return null;

		}

		private string DecryptKony(string cipherBase64Text)
		{
			var keyBytes = "KEY_PLACEHOLDER_".ToCharArray().Select(x=> Convert.ToByte(x)).ToArray();
			var ivBytes = "1234567898765432".ToCharArray().Select(x => Convert.ToByte(x)).ToArray();

			try
			{
				var secretKey = new SecretKeySpec(keyBytes, "AES");

				var cipherText = Convert.FromBase64String(cipherBase64Text);

				IvParameterSpec iv = new IvParameterSpec(ivBytes);

				Cipher cipher = Cipher.GetInstance("AES/CBC/PKCS5Padding");
				cipher.Init(CipherMode.DecryptMode, secretKey, iv);

				// Invalid Base64 or a padding mismatch throws here, and the method returns null.
				var decrpyted = cipher.DoFinal(cipherText);

				return Encoding.UTF8.GetString(decrpyted);
			}
			catch (Exception)
			{

			}

			return null;
		}
		#endregion
	}
}
