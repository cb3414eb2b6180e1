/*
 * Hosts a biometric enrollment switch and forwards each toggle, with its new on or off value, to
 * the view model's ChangeEnrollment.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using PeltaLio.Shared.ViewModels.Settings;

namespace PeltaLio.Shared.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BiometricPage : BasePage
    {
        public BiometricPage()
        {
            InitializeComponent();
        }

        public override void Appearing()
        {
            // Subscribed only while the page is visible; Disappearing removes the handler, so
            // repeated appearances never stack subscriptions.
            BiometricEnrollmentSwitch.Toggled += ChangeEnrollment;
        }

        public override void Disappearing()
        {
            BiometricEnrollmentSwitch.Toggled -= ChangeEnrollment;
        }

        private async void ChangeEnrollment(object sender, ToggledEventArgs e)
        {
            await (BindingContext as BiometricViewModel).ChangeEnrollment(e.Value);
        }
    }
}
