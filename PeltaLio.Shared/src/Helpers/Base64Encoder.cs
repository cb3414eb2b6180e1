/*
 * Encodes any object's ToString text as UTF-8 Base64, and decodes Base64 back to raw bytes rather
 * than to a string.
 */
using System;
using System.Text;

namespace PeltaLio.Shared.Helpers
{
    public class Base64Encoder
    {
        public static string Encode(object plainText)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(plainText.ToString()));
        }

        public static byte[] Decode(string base64)
        {
            return Convert.FromBase64String(base64);
        }
    }
}
