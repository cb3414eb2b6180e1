/*
 * Drives the flyout drawer: the constructor resolves the view model and providers from
 * AppContainer, binds the page to the model, and wires model events for alerts, busy and refresh
 * changes, and navigation starts. Tapping a section button expands that submenu and collapses all
 * others, using the chevron rotation (180 collapsed, 360 expanded) together with accessibility
 * help text to track the state. Any other tap collapses every section and closes the flyout. The
 * profile list is rebuilt from the model on appearing and after each successful switch.
 * `_busyDialogCts` holds the token of the current loading page and is cancelled on every busy
 * change and when the page disappears.
 */
namespace PeltaLio.Shared.Views.AppMenu
{
	using System;
	using System.ComponentModel;
	using System.Threading;
	using System.Threading.Tasks;
	using PeltaLio.Shared.CustomControls;
	using PeltaLio.Shared.Enums;
	using PeltaLio.Shared.Providers;
	using PeltaLio.Shared.Providers.Analytics;
	using PeltaLio.Shared.ViewModels;
	using PeltaLio.Shared.ViewModels.AppMenu;
	using Xamarin.Essentials;
	using Xamarin.Forms;
	using Xamarin.Forms.Internals;

	public partial class Menu : ContentPage
	{
		#region Member variables

		private readonly IBusyPageProvider _busyPageProvider;
		private readonly INavigationProvider _navigationProvider;
		private readonly ISession _session;

		private MenuViewModel _model;
		/// <summary>
		/// Null when no loading page is active; a fresh source is created each time IsBusy becomes
		/// true, and its token is handed to DisplayLoadingPage.
		/// </summary>
		private CancellationTokenSource _busyDialogCts;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="Menu"/> class.
		/// </summary>
		public Menu()
		{
			this.InitializeComponent();

			_busyPageProvider = AppContainer.Resolve<IBusyPageProvider>();
			_model = AppContainer.Resolve<MenuViewModel>();
			_session = AppContainer.Resolve<ISession>();
			_navigationProvider = AppContainer.Resolve<INavigationProvider>();

			this.BindingContext = _model;

			// These subscriptions are made once, here, and no handler in this class removes them.
			_model.AlertChanged += this.Model_AlertChanged;
			_model.PropertyChanged += ChildViewModel_PropertyChanged;
			_model.NavigationStarted += MenuViewModel_NavigationStarted;

			if (Device.RuntimePlatform == "Android")
			{
				// The main page's status bar height becomes top padding only when that page is a
				// TransparentNavigationPage; any other main page leaves padding unchanged.
				var nav = Application.Current.MainPage as TransparentNavigationPage;
				if (nav != null)
				{
					this.Padding = new Thickness(0, nav.StatusBarHeight, 0, 0);
				}
			}
			if (Device.RuntimePlatform == "iOS")
			{
				Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(this.On<Xamarin.Forms.PlatformConfiguration.iOS>(), true);
			}
		}

		#endregion
		/// <summary>
		/// Updates the visibility.
		/// </summary>
		/// <param name="isVisible">If set to <c>true</c> is visible.</param>
		public void UpdateVisibility(bool isVisible)
		{
			// Only iOS hides or shows MenuContainer; other platforms get only the analytics call
			// and no focus change.
			if (Device.RuntimePlatform == "iOS")
			{
				this.MenuContainer.IsVisible = isVisible;
			}

			if (isVisible)
			{
				AnalyticsServiceProvider.TrackActionForMenuLinkClick(
					 "navigation-open menu",
					 $"{LinkType.Navigation}",
					 AnalyticsServiceProvider.CurrentPage
				);

				if (Device.RuntimePlatform == "iOS")
				{
					this.BrandingImage.SetAdaFocus();
				}
			}
		}

		#region Base override methods
		/// <summary>
		/// Raises the appearing event.
		/// </summary>
		protected override void OnAppearing()
		{
			base.OnAppearing();

			// On iOS phones, a page that is not visible when it appears has its container hidden;
			// passing false logs no open-menu event.
			if (Device.Idiom == TargetIdiom.Phone && Device.RuntimePlatform == "iOS" && !this.IsVisible)
			{
				this.UpdateVisibility(false);
			}

			// Rebuilds rows from a list the model already holds; InitializeAsync is started
			// afterwards and does not feed this call.
			if (_model.UserProfiles != null)
			{
				this.LoadUserProfiles();
			}

			try
			{
				// The task is discarded, so the catch sees only a ServiceException raised
				// synchronously before InitializeAsync first yields.
				_ = _model.InitializeAsync(null);
			}
			catch (Exceptions.ServiceException)
			{
			}
		}

		/// <summary>
		/// Raises the disappearing event.
		/// </summary>
		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			_model.Unsubscribe();
			// Cancelling here ends the loading page's token so no overlay is tied to a page that
			// has left.
			this.CancelBusyDialog();
		}

		/// <summary>
		/// Models the alert changed.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">AlertEventArgs.</param>
		private void Model_AlertChanged(
			object sender,
			Views.EventArguments.AlertEventArgs e)
		{
			var alertProvider = AppContainer.Resolve<IAlertProvider>();

			// The alert is shown on the main thread whichever thread raised the event.
			Device.BeginInvokeOnMainThread(async () =>
			{
				// With no cancel text a one-button alert is shown, and ResponseAction is never
				// run.
				if (string.IsNullOrEmpty(e.CancelButtonText))
				{
					await alertProvider.DisplayAlertAsync(
						e.Title,
						e.Message,
						e.AcceptButtonText);
				}
				else
				{
					bool response = await alertProvider.DisplayAlertAsync(
						e.Title,
						e.Message,
						e.AcceptButtonText,
						e.CancelButtonText);

					// ResponseAction runs only when the user picks the accept button and an action
					// was supplied.
					if (response && e.ResponseAction != null)
					{
						e.ResponseAction();
					}
				}
			});
		}

		/// <summary>
		/// A null sender sends Handle_ClickedAsync to its final branch, so starting navigation
		/// collapses every submenu and closes the flyout.
		/// </summary>
		private async Task MenuViewModel_NavigationStarted(bool newDrawerIsInternal)
		{
			await MainThread.InvokeOnMainThreadAsync(async () =>
			{
				await Handle_ClickedAsync(null);

				if (Device.RuntimePlatform == "Android")
				{
					//Allow the control to fully render
					await Task.Delay(newDrawerIsInternal ? 350 : 200);
				}
			});
		}
		#endregion

		#region Button handlers

		/// <summary>
		/// Handle_s the clicked.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">EventArgs.</param>
		private async void Handle_Clicked(object sender, EventArgs e)
		{
			await this.Handle_ClickedAsync(sender);
		}

		/// <summary>
		/// Scrolls the drawer to top and toggles the submenu of the tapped item.
		/// </summary>
		/// <param name="sender">Sender.</param>
		private async Task Handle_ClickedAsync(object sender)
		{
			// Every tap resets the scroll to the top before any section is toggled.
			await this.MenuScrollView.ScrollToAsync(0, 0, false);
			if (sender == this.PaymentsButton)
			{
				// Help text is chosen from the visibility before the toggle: a visible submenu is
				// about to collapse, so it gets CollapsedAda.
				var menuItemAda = this.PaymentSubMenu.IsVisible ? _model.CollapsedAda : _model.ExpandedAda;
				AutomationProperties.SetHelpText(this.PaymentsButton, menuItemAda);
				ToggleSubMenu(sender, this.PaymentsImage, this.PaymentSubMenu);
			}
			else if (sender == this.HelpAndResourcesButton)
			{
				var menuItemAda = this.HelpAndResourcesSubMenu.IsVisible ? _model.CollapsedAda : _model.ExpandedAda;
				AutomationProperties.SetHelpText(this.HelpAndResourcesButton, menuItemAda);
				ToggleSubMenu(sender, this.HelpAndResourcesImage, this.HelpAndResourcesSubMenu);

				// After the toggle, a rotation of 360 means the section has just expanded, so the
				// view scrolls down 200 units.
				if (this.HelpAndResourcesImage.Rotation == 360)
				{
					await this.MenuScrollView.ScrollToAsync(0, 200, false);
				}
			}
			else if (sender == this.SettingsButton)
			{
				var menuItemAda = this.SettingsSubMenu.IsVisible ? _model.CollapsedAda : _model.ExpandedAda;
				AutomationProperties.SetHelpText(this.SettingsButton, menuItemAda);
				ToggleSubMenu(sender, this.SettingsImage, this.SettingsSubMenu);

				if (this.SettingsImage.Rotation == 360)
				{
					await this.MenuScrollView.ScrollToAsync(0, 240, false);
				}
			}
			else if (sender == this.DepositsButton)
			{
				var menuItemAda = this.DepositsSubMenu.IsVisible ? _model.CollapsedAda : _model.ExpandedAda;
				AutomationProperties.SetHelpText(this.DepositsButton, menuItemAda);
				ToggleSubMenu(sender, this.DepositsImage, this.DepositsSubMenu);
			}
			else if (sender == this.ServicesButton)
			{
				var menuItemAda = this.ServicesSubMenu.IsVisible ? _model.CollapsedAda : _model.ExpandedAda;
				AutomationProperties.SetHelpText(this.ServicesButton, menuItemAda);
				ToggleSubMenu(sender, this.ServicesImage, this.ServicesSubMenu);

				if (this.ServicesImage.Rotation == 360)
				{
					await this.MenuScrollView.ScrollToAsync(0, 240, false);
				}
			}
			else
			{
				// Any sender other than the five section buttons, including null, collapses all
				// sections and closes the flyout.
				HideSubMenu(sender);
				(Application.Current.MainPage as FlyoutPage).IsPresented = false;
			}
		}

		/// <summary>
		/// Toggles the submenu.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="chevron"> Chevron.</param>
		/// <param name="menuContainer"> Menu Container.</param>
		private void ToggleSubMenu(object sender, Image chevron, Layout menuContainer)
		{
			// Collapses every section except the sender's, leaving the sender's state in place for
			// the flip below.
			HideSubMenu(sender);

			// A collapsed chevron at 180 becomes 360 and the submenu becomes visible; a second tap
			// reverses both.
			chevron.Rotation = chevron.Rotation == 360 ? 180 : 360;
			menuContainer.IsVisible = !menuContainer.IsVisible;
		}

		/// <summary>
		/// Hides the submenu.
		/// </summary>
		/// <param name="sender">Sender.</param>
		private void HideSubMenu(object sender)
		{
			// Sections are compared by reference, so a null sender collapses all five.
			if (sender != PaymentsButton)
			{
				AutomationProperties.SetHelpText(PaymentsButton, _model.CollapsedAda);
				this.PaymentSubMenu.IsVisible = false;
				this.PaymentsImage.Rotation = 180;
			}

			if (sender != HelpAndResourcesButton)
			{
				AutomationProperties.SetHelpText(HelpAndResourcesButton, _model.CollapsedAda);
				this.HelpAndResourcesSubMenu.IsVisible = false;
				this.HelpAndResourcesImage.Rotation = 180;
			}

			if (sender != SettingsButton)
			{
				AutomationProperties.SetHelpText(SettingsButton, _model.CollapsedAda);
				this.SettingsSubMenu.IsVisible = false;
				this.SettingsImage.Rotation = 180;
			}

			if (sender != DepositsButton)
			{
				AutomationProperties.SetHelpText(DepositsButton, _model.CollapsedAda);
				this.DepositsSubMenu.IsVisible = false;
				this.DepositsImage.Rotation = 180;
			}

			if (sender != ServicesButton)
			{
				AutomationProperties.SetHelpText(ServicesButton, _model.CollapsedAda);
				this.ServicesSubMenu.IsVisible = false;
				this.ServicesImage.Rotation = 180;
			}
		}

		/// <summary>
		/// Handle_s the profile clicked.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">EventArgs.</param>
		private void Handle_ProfileClicked(object sender, EventArgs e)
		{
			// A chevron at 180 means the list is closed, so this tap opens it; any other rotation
			// closes it.
			SetProfileMenuVisibility(ProfileImage.Rotation == 180);
		}

		/// <summary>
		/// Set visibility.
		/// </summary>
		/// <param name="isVisible"> Sets image visibility.</param>
		private void SetProfileMenuVisibility(bool isVisible)
		{
			var profileMenuItemAda = isVisible ? _model.ExpandedAda : _model.CollapsedAda;
			AutomationProperties.SetHelpText(
				this.SelectProfileButton,
				$"{profileMenuItemAda}");

			this.ProfileImage.Rotation = isVisible ? 360 : 180;
			// Visibility is flipped rather than set from isVisible. SwitchProfile passes false
			// while the list is open, because the tapped row is inside it.
			this.ProfilesScrollView.IsVisible = !this.ProfilesScrollView.IsVisible;

			if (isVisible)
			{
				AnalyticsServiceProvider.TrackActionForMenuLinkClick(
					 "navigation-profile selection",
					 $"{LinkType.Navigation}",
					 AnalyticsServiceProvider.CurrentPage);
			}
		}
		#endregion

		/// <summary>
		/// Cancels the busy dialog.
		/// </summary>
		private void CancelBusyDialog()
		{
			// Cancel, dispose, then clear the field; with no source this does nothing.
			_busyDialogCts?.Cancel();
			_busyDialogCts?.Dispose();
			_busyDialogCts = null;
		}

		/// <summary>
		/// Loads the user profiles.
		/// </summary>
		private void LoadUserProfiles()
		{
			// Clearing first keeps repeated loads from duplicating rows.
			this.ProfilesContainer.Children.Clear();

			foreach (var profile in _model.UserProfiles)
			{
				var profileContainer = new StackLayout { Orientation = StackOrientation.Horizontal, Margin = 5 };

				// Unselected rows get an empty source, so the 10x10 slot stays blank.
				var checkmark = new Image { HeightRequest = 10, WidthRequest = 10, Aspect = Aspect.AspectFit, Source = profile.IsSelected ? "checkmark.png" : string.Empty };
				AutomationProperties.SetIsInAccessibleTree(checkmark, false);
				profileContainer.Children.Add(checkmark);

				// Example: for a selected profile "Home" the name reads "{SelectedAda}. Home.
				// {ButtonAda}", and without selection "Home. {ButtonAda}".
				var profileButtonAda = $"{profile.Name}. {_model.ButtonAda}";
				if (profile.IsSelected)
				{
					profileButtonAda = $"{_model.SelectedAda}. {profile.Name}. {_model.ButtonAda}";
				}

				var profileLabel = new CustomLabel
				{
					CustomAutomationId = $"ProfileLabel",
					CustomAutomationName = $"{profileButtonAda}",
					Text = profile.Name,
					VerticalOptions = LayoutOptions.CenterAndExpand,
					HorizontalOptions = LayoutOptions.StartAndExpand,
				};
				AutomationProperties.SetName(profileLabel, $"{profileButtonAda}");

				var tappedGestureRecognizer = new TapGestureRecognizer();
				// Each handler captures its own profile. All rows are disabled for the switch, so
				// a second tap cannot start another switch meanwhile.
				tappedGestureRecognizer.Tapped += async (s, e) =>
				{
					this.ProfilesContainer.Children.ForEach(p => p.IsEnabled = false);
					await SwitchProfile(profile);
					// After a successful switch the rows were rebuilt, so this re-enables the new
					// rows.
					this.ProfilesContainer.Children.ForEach(p => p.IsEnabled = true);
				};

				profileContainer.GestureRecognizers.Add(tappedGestureRecognizer);
				profileContainer.Children.Add(profileLabel);

				this.ProfilesContainer.Children.Add(profileContainer);
			}
		}

		private async Task SwitchProfile(MenuViewModel.SelectableProfile profile)
		{
			try
			{
				// The session is renewed before the model switches profile.
				_session.Renew();
				await _model.SwitchProfile(profile);
			}
			catch (Exceptions.ServiceException)
			{
				// On either service exception the menu, profile list and scroll position stay as
				// they were.
				return;
			}
			catch (Exceptions.ServiceUnavailableException)
			{
				return;
			}


			// On success, collapses all submenus, closes the list, scrolls to the top, rebuilds
			// rows so the checkmark moves, and returns accessibility focus to the branding image.
			HideSubMenu(null);
			SetProfileMenuVisibility(false);

			await this.MenuScrollView.ScrollToAsync(0, 0, false);
			this.LoadUserProfiles();
			this.BrandingImage.SetAdaFocus();
		}

		/// <summary>
		/// Children the view model property changed.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="args">PropertyChangedEventArgs.</param>
		private void ChildViewModel_PropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			switch (args.PropertyName)
			{
				case "IsBusy":
					// Any IsBusy change first ends the current overlay; a new token is issued only
					// when the model becomes busy.
					this.CancelBusyDialog();
					if (_model.IsBusy)
					{
						_busyDialogCts = new CancellationTokenSource();

						_busyPageProvider.DisplayLoadingPage(_model, _busyDialogCts.Token);
					}

					break;

				case "RefreshScreen":
					if (_model.RefreshScreen)
					{
						// Resetting the flag raises another change with false, which this branch
						// ignores, so navigation runs once per true.
						_model.RefreshScreen = false;
						// Replaces the root page with the accounts page.
						_navigationProvider.SetRootPage<ViewModels.Accounts.AccountsViewModel>(false);
					}

					break;
			}
		}

		/// <summary>
		/// Handles menu closure
		/// </summary>
		private void Handle_CloseMenuTapped(object sender, EventArgs e)
		{
			AnalyticsServiceProvider.TrackActionForMenuLinkClick(
					"navigation-close menu",
					$"{LinkType.Navigation}",
					AnalyticsServiceProvider.CurrentPage
			);

			// The flyout closes only when the main page is a FlyoutPage; the close event is logged
			// either way.
			var menuPage = Application.Current.MainPage as FlyoutPage;
			if (menuPage != null)
			{
				menuPage.IsPresented = false;
			}
		}
	}
}
