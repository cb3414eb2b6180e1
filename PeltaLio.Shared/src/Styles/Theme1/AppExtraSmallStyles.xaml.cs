/*
 * Code-behind that loads the AppExtraSmallStyles XAML resource dictionary through
 * InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Styles.Theme1
{
    public partial class AppExtraSmallStyles : ResourceDictionary
    {
        public AppExtraSmallStyles()
        {
            InitializeComponent();
        }
    }
}
