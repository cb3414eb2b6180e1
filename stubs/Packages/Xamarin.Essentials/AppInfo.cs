// Stand-in for the Xamarin.Essentials package: the running app's name and version.
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        public static string PackageName => (Assembly.GetEntryAssembly() ?? typeof(AppInfo).Assembly).GetName().Name;

        public static string VersionString => (Assembly.GetEntryAssembly() ?? typeof(AppInfo).Assembly).GetName().Version.ToString();
    }
}
