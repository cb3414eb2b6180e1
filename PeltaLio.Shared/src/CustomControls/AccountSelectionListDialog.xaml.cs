/*
 * Dialog that lists accounts for selection; choosing any item closes it through the navigation
 * provider, handing back its BindingContext as the result.
 */
namespace PeltaLio.Shared.CustomControls
{
	using PeltaLio.Shared.Providers;
	using PeltaLio.Shared.Views;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AccountSelectionListDialog : BaseDialog
	{
		public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(
			nameof(CustomAutomationId), typeof(string), typeof(AccountSelectionListDialog), string.Empty);

		public AccountSelectionListDialog()
		{
			this.InitializeComponent();
			// Inject takes the content built by InitializeComponent, so this line must come after
			// it; its return value becomes the dialog's content.
			this.Content = this.Inject(Content);
		}

		public string CustomAutomationId
		{
			get => (string)this.GetValue(CustomAutomationIdProperty);
			set => this.SetValue(CustomAutomationIdProperty, value);
		}

		private async void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
			=> await AppContainer.Resolve<INavigationProvider>().CloseDialog<object>(BindingContext, null);
	}
}
