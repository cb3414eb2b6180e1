/*
 * Encrypts and decrypts strings; Decrypt takes text in the form Encrypt produces.
 */
namespace PeltaLio.Shared.Providers.Security
{
    public interface ICryptoProvider
    {
        string Encrypt(string clearText);

        string Decrypt(string encryptedText);
    }
}
