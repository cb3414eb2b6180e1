/*
 * Lists devices through the base page's list view and, on every appearance, runs the view model's
 * device registration check with the page as parameter.
 */
using PeltaLio.Shared.ViewModels.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DevicesPage : BasePage
    {
        public DevicesPage() : base()
        {
            InitializeComponent();
            SetContentListView(DeviceListView);
        }

        public override void Appearing()
        {
            (BindingContext as DevicesViewModel).CheckDeviceRegistration.Execute(this);
        }
    }
}
