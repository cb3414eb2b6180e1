/*
 * Hashes a string with SHA-256 over its ASCII bytes and returns the digest as Base64. Non-ASCII
 * characters become '?' before hashing, so they share a hash.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace PeltaLio.Shared.Helpers
{
    public static class HashHelper
    {
        public static string ToHashedString(this string value)
        {
            using (var alg = SHA256.Create())
            {
                return Convert.ToBase64String(alg.ComputeHash(Encoding.ASCII.GetBytes(value)));
            }
        }
    }
}
