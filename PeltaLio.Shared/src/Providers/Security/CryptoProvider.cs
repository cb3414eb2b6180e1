/*
 * Encrypts and decrypts strings with AES in CBC mode with PKCS7 padding, using one key and IV set
 * at construction, and carries ciphertext as Base64 text.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace PeltaLio.Shared.Providers.Security
{
	public class CryptoProvider : ICryptoProvider
	{
		/// <summary>
		/// Key and IV are UTF-8 bytes of fixed strings, so any instance decrypts another's output
		/// and equal plaintexts give equal ciphertexts.
		/// </summary>
		private readonly byte[] _aesKey;
		private readonly byte[] _iv;


		private enum TransformType
		{
			ENCRYPT,
			DECRYPT
		}

		public CryptoProvider()
		{
			_aesKey = Encoding.UTF8.GetBytes("AES_KEY_16_CHARS");
			_iv = Encoding.UTF8.GetBytes("1234567898765432");
		}

		/// <summary>
		/// Null and empty input come back unchanged rather than encrypted.
		/// </summary>
		public string Encrypt(string stringToEncrypt)
		{
			return string.IsNullOrEmpty(stringToEncrypt)
					   ? stringToEncrypt
					   : Transform(TransformType.ENCRYPT, stringToEncrypt);
		}

		public string Decrypt(string stringToDecrypt)
		{
			return string.IsNullOrEmpty(stringToDecrypt)
					   ? stringToDecrypt
				       : Transform(TransformType.DECRYPT, stringToDecrypt);
		}

		private string Transform(TransformType type, string stringToTransform)
		{
			var aesAlgo = new AesManaged()
			{
				IV = _iv,
				Key = _aesKey,
				Mode = CipherMode.CBC,
				Padding = PaddingMode.PKCS7
			};
            
			// Encrypt goes UTF-8 bytes, one TransformFinalBlock, Base64; decrypt reverses each
			// step, throwing FormatException on invalid Base64 and possibly CryptographicException
			// on bytes that do not decrypt with this key.
			if (type.Equals(TransformType.ENCRYPT))
			{
				var encryptedBytes = Encoding.UTF8.GetBytes(stringToTransform);
				var encryptor = aesAlgo.CreateEncryptor(aesAlgo.Key, aesAlgo.IV);
				byte[] encrypted = encryptor.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
				var encryptedString = Convert.ToBase64String(encrypted);
				return encryptedString;
			}
			else
			{
				var decryptedBytes = Convert.FromBase64String(stringToTransform);
				var decryptor = aesAlgo.CreateDecryptor(aesAlgo.Key, aesAlgo.IV);
				byte[] decrypted = decryptor.TransformFinalBlock(decryptedBytes, 0, decryptedBytes.Length);
				var decryptedString = Encoding.UTF8.GetString(decrypted);
				return decryptedString;
			}
		}
	}
}
