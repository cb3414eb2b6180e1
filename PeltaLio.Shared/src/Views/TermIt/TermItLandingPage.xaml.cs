/*
 * Code-behind for a tab view derived from BaseTabView; it only loads its compiled XAML, so layout
 * and bindings are defined there.
 */
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Models.TermIt;
using PeltaLio.Shared.ViewModels.TermIt;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.TermIt
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TermItLandingPage : BaseTabView
    {
        public TermItLandingPage()
        {
            InitializeComponent();
            
        }
    }
}
