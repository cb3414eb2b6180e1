/*
 * Code-behind for a XAML content view whose constructor only loads its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    public partial class NotNotMayView : ContentView
    {
        public NotNotMayView()
        {
            InitializeComponent();
        }
    }
}
