/*
 * A content view whose layout comes entirely from its XAML; the code-behind only loads that
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DisclosureFrameView : ContentView
    {
        #region Constructors

        public DisclosureFrameView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
