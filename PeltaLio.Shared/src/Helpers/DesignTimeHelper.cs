using Xamarin.Forms;

namespace PeltaLio.Shared.Helpers
{
    public static class DesignTimeHelper
    {
        /// <summary>
        /// True only inside the XAML designer.
        /// </summary>
        public static bool DesignModeOn => DesignMode.IsDesignModeEnabled;
    }
}
