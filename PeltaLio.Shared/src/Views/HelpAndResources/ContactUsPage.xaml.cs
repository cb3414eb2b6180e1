/*
 * Page code-behind whose constructor only loads the layout declared in XAML.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.Views.HelpAndResources
{
    public partial class ContactUsPage : BasePage
    {
        public ContactUsPage()
        {
            InitializeComponent();
        }
    }
}
