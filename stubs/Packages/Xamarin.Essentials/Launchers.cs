// Stand-in for the Xamarin.Essentials package: what the phone would open outside the app is written to the console as "[kind] target".
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum BrowserLaunchMode { SystemPreferred, External }

    public static class Browser
    {
        /// <summary>
        /// The launch mode is ignored; Xamarin.Essentials uses it to choose an in-app or external
        /// browser.
        /// </summary>
        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode) => Opened.Show("browser", uri);
    }

    public static class Launcher
    {
        public static Task OpenAsync(string uri) => Opened.Show("launcher", uri);
    }

    public static class Map
    {
        public static Task OpenAsync(Location location) => Opened.Show("map", $"{location.Latitude},{location.Longitude}");
    }

    public static class Share
    {
        public static Task RequestAsync(string text) => Opened.Show("share", text);

        public static Task RequestAsync(ShareFileRequest request) => Opened.Show("share", request.File.FullPath);
    }

    public class ShareFileRequest
    {
        public string Title { get; set; }

        public ShareFile File { get; set; }
    }

    public class ShareFile
    {
        public ShareFile(string fullPath) => FullPath = fullPath;

        public string FullPath { get; }
    }

    public static class Clipboard
    {
        public static Task SetTextAsync(string text) => Opened.Show("clipboard", text);
    }

    internal static class Opened
    {
        internal static Task Show(string kind, string target)
        {
            Console.WriteLine($"[{kind}] {target}");
            return Task.CompletedTask;
        }
    }
}
