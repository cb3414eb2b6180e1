/*
 * Key-value storage with two groups of members. One is a generic synchronous group; the other is a
 * Secure* group that holds strings only.
 */
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers.Security
{
    public interface IStorageProvider
    {
        T Get<T>(string key);

        void Set(string key, object value);

        void Remove(string key);

        bool ContainsKey(string key);

        Task ForceSaveAsync();

        /// <summary>
        /// The Secure* members are async, except SecureRemove, which is synchronous.
        /// </summary>
        Task<string> SecureGet(string key);

        Task SecureSet(string key, string value);

        void SecureRemove(string key);

        Task<bool> ContainsSecureKey(string key);

        T GetResourceProperty<T>(string key);
    }
}
