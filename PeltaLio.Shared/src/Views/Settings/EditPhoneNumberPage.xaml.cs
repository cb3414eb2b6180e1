/*
 * Page for editing a phone number; its constructor only loads the XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.ViewModels.Settings;

namespace PeltaLio.Shared.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditPhoneNumberPage : BasePage
	{
		public EditPhoneNumberPage () : base()
		{
			InitializeComponent ();
		}
    }
}
