/*
 * Dialog code-behind that builds its XAML content first, because Inject then receives and replaces
 * that Content.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.Views.HelpAndResources
{
    public partial class MakeAppointmentDialog : BaseDialog
    {
        public MakeAppointmentDialog()
        {
            InitializeComponent();
            Content = Inject(Content);
        }
    }
}
