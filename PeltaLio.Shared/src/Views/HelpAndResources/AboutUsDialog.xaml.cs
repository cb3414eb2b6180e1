/*
 * Dialog code-behind that loads its XAML, passes the content through the base dialog's Inject, and
 * holds a settable SelectedItem index.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.HelpAndResources
{
    public partial class AboutUsDialog : BaseDialog
    {
        public AboutUsDialog()
        {
            InitializeComponent();
            Content = Inject(Content);
        }

        public int SelectedItem { get; set; }
    }
}
