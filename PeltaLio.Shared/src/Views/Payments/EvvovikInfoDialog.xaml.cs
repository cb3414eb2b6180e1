/*
 * Dialog code-behind that loads its XAML and passes the content through the base dialog's Inject.
 */
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Payments
{
    public partial class EvvovikInfoDialog : BaseDialog
    {
        public EvvovikInfoDialog()
        {
            InitializeComponent();
            Content = Inject(Content);
        }
    }
}
