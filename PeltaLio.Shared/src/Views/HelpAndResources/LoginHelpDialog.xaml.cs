/*
 * Dialog code-behind that loads its XAML and then passes the resulting Content through Inject.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.Views.HelpAndResources
{
    public partial class LoginHelpDialog : BaseDialog
    {
        public LoginHelpDialog()
        {
            InitializeComponent();
            Content = Inject(Content);
        }
    }
}
