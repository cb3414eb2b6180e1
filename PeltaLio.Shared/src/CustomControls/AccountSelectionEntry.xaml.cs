/*
 * Account picker entry: a tap runs HandleTapped, which asks the navigation provider to show the
 * account selection dialog with this control as its parameter, and the dialog's completion
 * callback copies the chosen value back into EnteredValue and reports the edit.
 */
namespace PeltaLio.Shared.CustomControls
{
	using System.Collections.ObjectModel;
	using PeltaLio.Shared.Providers;
	using PeltaLio.Shared.ViewModels;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AccountSelectionEntry : BaseEntry
	{
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
			nameof(ItemsSource), typeof(ObservableCollection<object>), typeof(AccountSelectionEntry), default(ObservableCollection<object>));

		public static readonly BindableProperty DialogHeaderProperty = BindableProperty.Create(
			nameof(DialogHeader), typeof(string), typeof(AccountSelectionEntry), string.Empty);

		public AccountSelectionEntry()
		{
			InitializeComponent();

			// Container and title are created by InitializeComponent, so these assignments to the
			// base entry's parts must follow it.
			Container = container;
			Input = title;

			TappedCommand = new Command(HandleTapped);
		}

		public ObservableCollection<object> ItemsSource
		{
			get => (ObservableCollection<object>)GetValue(ItemsSourceProperty);
			set => SetValue(ItemsSourceProperty, value);
		}

		public string DialogHeader
		{
			get => (string)GetValue(DialogHeaderProperty);
			set => SetValue(DialogHeaderProperty, value);
		}

		private void HandleTapped(object obj)
		{
			new SelectionListDialog
			{
				BindingContext = this
			};
			AppContainer.Resolve<INavigationProvider>().DisplayDialog<AccountSelectionListViewModel, AccountSelectionEntry>(
				param =>
				{
					// Any result that is not an AccountSelectionListViewModel, including null,
					// clears EnteredValue; focus is still restored and OnModified still runs. The
					// callback does nothing asynchronous, so it returns an already completed task.
					var viewModel = param as AccountSelectionListViewModel;
					EnteredValue = viewModel?.EnteredValue;
					SetAdaFocusDelegate?.Invoke();
					OnModified();
					return System.Threading.Tasks.Task.CompletedTask;
				},
				this);
		}
	}
}
