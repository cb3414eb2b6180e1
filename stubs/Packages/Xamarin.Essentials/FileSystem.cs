// Stand-in for the Xamarin.Essentials package: app package files sit beside the program, app data in the user's local app-data folder.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory => Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

        public static string CacheDirectory => Path.GetTempPath();

        public static Task<Stream> OpenAppPackageFileAsync(string filename) =>
            Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));
    }
}
