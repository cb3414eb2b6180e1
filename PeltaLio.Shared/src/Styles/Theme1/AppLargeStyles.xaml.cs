/*
 * Code-behind that loads the AppLargeStyles XAML resource dictionary through InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Styles.Theme1
{
    public partial class AppLargeStyles : ResourceDictionary
    {
        public AppLargeStyles()
        {
            InitializeComponent();
        }
    }
}
