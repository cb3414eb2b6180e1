/*
 * Wraps two stores: the app's in-memory Properties dictionary, persisted only when ForceSaveAsync
 * runs, and platform secure storage for strings. Writes to either broadcast the changed key
 * through MessagingCenter; removals do not.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PeltaLio.Shared.Providers.Security
{
    public class StorageProvider : IStorageProvider
    {
        /// <summary>
        /// Reads and casts directly, so check ContainsKey first; a stored value of another type
        /// fails the cast.
        /// </summary>
        public T Get<T>(string key)
        {
            return (T)Xamarin.Forms.Application.Current.Properties[key];
        }

        /// <summary>
        /// StoredPropertyChanged subscribers receive the key, not the value.
        /// </summary>
        public void Set(string key, object value)
        {
            Xamarin.Forms.Application.Current.Properties[key] = value;
            MessagingCenter.Send(this, Messages.StoredPropertyChanged.ToString(), key);
        }

        public void Remove(string key)
        {
            if (this.ContainsKey(key))
            {
                Xamarin.Forms.Application.Current.Properties.Remove(key);
            }
        }

        public bool ContainsKey(string key)
        {
            return Xamarin.Forms.Application.Current.Properties.ContainsKey(key);
        }

        public Task ForceSaveAsync()
        {
            return Xamarin.Forms.Application.Current.SavePropertiesAsync();
        }

        public async Task<string> SecureGet(string key)
        {
            return await SecureStorage.GetAsync(key);
        }

        /// <summary>
        /// An empty key is ignored; a null value deletes the key instead of storing it, and only a
        /// real write sends StoredSecurePropertyChanged.
        /// </summary>
        public virtual async Task SecureSet(string key, string value)
        {
            if (string.IsNullOrEmpty(key))
            {
                return;
            }
            
            if (value != null)
            {
                await SecureStorage.SetAsync(key, value);
                MessagingCenter.Send(this, Messages.StoredSecurePropertyChanged.ToString(), key);
            }
            else
            {
                SecureStorage.Remove(key);
            }
        }

        public virtual void SecureRemove(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return;
            }
            
            SecureStorage.Remove(key);
        }

        /// <summary>
        /// Presence means a non-empty stored value, so a key stored as "" reports false.
        /// </summary>
        public async Task<bool> ContainsSecureKey(string key)
        {
            if (!string.IsNullOrEmpty(await SecureStorage.GetAsync(key)))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// A blank key returns default(T) without reading the application resources.
        /// </summary>
        public T GetResourceProperty<T>(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return default(T);
            }
            
            return (T) Xamarin.Forms.Application.Current.Resources[key] ;
        }
    }
}
