using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Settings
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NotificationCenterPage : BaseWebViewPage
    {
		
	}
}
