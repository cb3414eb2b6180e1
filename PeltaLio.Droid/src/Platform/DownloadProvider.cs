/*
 * Decodes the base64 content, writes it to the app cache directory under a cleaned copy of the
 * file name, and then opens the platform share sheet for that file. Empty content or an empty name
 * does nothing.
 */
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;
using Xamarin.Essentials;
using PeltaLio.Shared.Providers.Device;

namespace PeltaLio.Droid.Platform
{
    public class DownloadProvider : IDownloadProvider
    {
        async Task IDownloadProvider.SaveAndOpenFile(string base64Content, string fileName)
        {
            if (!string.IsNullOrEmpty(base64Content) && !string.IsNullOrEmpty(fileName))
            {
                var bytes = System.Convert.FromBase64String(base64Content);

                // Builds a regex character class of every invalid file-name character, escaped so
                // they match literally. Each match is removed, so "a/b.pdf" becomes "ab.pdf".
                var escaped = Regex.Escape(new string(Path.GetInvalidFileNameChars()));
                var regex = new Regex($"[{escaped}]");

                var cleanFileName = regex.Replace(fileName, string.Empty);
                var filePath = Path.Combine(FileSystem.CacheDirectory, cleanFileName);


                if (!string.IsNullOrEmpty(filePath))
                {
                    await File.WriteAllBytesAsync(filePath, bytes);

                    await Share.RequestAsync(new ShareFileRequest
                    {
                        Title = fileName,
                        File = new ShareFile(filePath),
                    });
                }
            }

        }
    }
}
