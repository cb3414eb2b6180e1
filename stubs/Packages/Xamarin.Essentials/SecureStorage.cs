// Stand-in for the Xamarin.Essentials package: key/value pairs kept in a file under the user's local app-data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        /// <summary>
        /// Values are stored as plain text here; Xamarin.Essentials encrypts them with the Android
        /// Keystore.
        /// </summary>
        private static readonly string FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "secure_storage.txt");
        private static readonly object Gate = new object();

        public static Task<string> GetAsync(string key)
        {
            lock (Gate)
                return Task.FromResult(Read().TryGetValue(key, out var value) ? value : null);
        }

        public static Task SetAsync(string key, string value)
        {
            lock (Gate)
            {
                var values = Read();
                values[key] = value;
                Write(values);
            }
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            lock (Gate)
            {
                var values = Read();
                var removed = values.Remove(key);
                if (removed) Write(values);
                return removed;
            }
        }

        private static Dictionary<string, string> Read() =>
            !File.Exists(FilePath) ? new Dictionary<string, string>()
            : File.ReadAllLines(FilePath).Select(l => l.Split('=')).ToDictionary(p => Uri.UnescapeDataString(p[0]), p => Uri.UnescapeDataString(p[1]));

        private static void Write(Dictionary<string, string> values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllLines(FilePath, values.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? string.Empty)));
        }
    }
}
