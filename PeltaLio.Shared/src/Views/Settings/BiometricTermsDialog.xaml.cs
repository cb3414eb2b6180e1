/*
 * Dialog for biometric terms that wraps its XAML content through Inject and moves accessibility
 * focus to its title when shown.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BiometricTermsDialog : BaseDialog
    {
        public BiometricTermsDialog() : base()
        {
            InitializeComponent();
            this.Content = Inject(Content);
        }

        internal override void OnAppearing()
        {
            TitleLabel.SetAdaFocus(true);
        }
    }
}
