/*
 * Page-derived code-behind whose constructor only loads the layout declared in its XAML.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.Views.HelpAndResources
{
    public partial class MakeAppointmentContent : BasePage
    {
        public MakeAppointmentContent()
        {
            InitializeComponent();
        }
    }
}
