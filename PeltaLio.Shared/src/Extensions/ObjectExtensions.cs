using System;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace PeltaLio.Shared.Extensions
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Gets the hash of an object where  T is HashAlgorithm
        /// </summary>
        /// <typeparam name="T">Hash algorithm type</typeparam>
        /// <param name="instance">the object to be hashed</param>
        /// <returns>string in base 64 format</returns>
        public static string GetHash<T>(this object instance) where T : HashAlgorithm, new()
        {
            return ComputeHash(instance, new T());
        }

        /// <summary>
        /// Gets an Md5 Checksum of the object
        /// </summary>
        /// <param name="instance">the object to be hashed</param>
        /// <returns>string in base 64 format</returns>
        public static string GetMD5Hash(this object instance)
        {
            return instance.GetHash<MD5CryptoServiceProvider>();
        }

        /// <summary>
        /// The hash covers the DataContractSerializer output, so the type must be serializable by
        /// it, and renaming serialized members changes the result. MD5 gives 24 Base64 characters,
        /// and a null instance throws.
        /// </summary>
        private static string ComputeHash<T>(object instance, T cryptoServiceProvider) where T : HashAlgorithm, new()
        {
            var formatter = new DataContractSerializer(instance.GetType());
            using (var memoryStream = new MemoryStream())
            {
                formatter.WriteObject(memoryStream, instance);
                cryptoServiceProvider.ComputeHash(memoryStream.ToArray());
                return Convert.ToBase64String(cryptoServiceProvider.Hash);
            }
        }
    }
}
