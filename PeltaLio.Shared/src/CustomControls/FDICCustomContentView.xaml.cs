/*
 * A content view that is shown only when the feature-flags provider, resolved from AppContainer at
 * construction, reports the FdicLogo feature as available; the flag is read once.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FDICCustomContentView : ContentView
    {
        #region Constructors
        public FDICCustomContentView()
        {
            InitializeComponent();
            FDICCustomContentLayout.IsVisible = AppContainer.Resolve<IFeatureFlagsProvider>().IsFeatureAvailable(Feature.FdicLogo);
        }
        #endregion
    }
}
