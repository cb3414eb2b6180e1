/*
 * Page code-behind whose constructor only loads the layout that its XAML declares.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.Views.HelpAndResources
{
    public partial class MakeAppointmentPage : BasePage
    {
        public MakeAppointmentPage()
        {
            InitializeComponent();
        }
    }
}
