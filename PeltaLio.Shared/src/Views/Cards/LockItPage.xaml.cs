/*
 * Switches a page between two tabs, controls and blocked transactions, by swapping header and
 * underline styles, accessibility names and visibility. One click handler serves both tab buttons
 * and tells them apart by sender. The current tab is not stored in a field; it is read by
 * comparing a button's Style with the "Header6Active" resource. The blocked-transactions tab opens
 * only after the view model reports that its data loaded.
 */
using Autofac;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.ViewModels.Cards;
using System;
using PeltaLio.Shared.Events;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Cards
{
    public partial class LockItPage : BasePage
    {
        /// <summary>
        /// Resolved once and used to set the accessibility names of the tab grids.
        /// </summary>
        private readonly ILanguageProvider _languageProvider;

        public LockItPage()
        {
            InitializeComponent();
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
        }

		public async void Handle_Clicked(object sender, EventArgs e)
		{
			// These style references are compared with ==, so selection state depends on assigning
			// these exact resource instances.
			var unfocusedStyle = Application.Current.Resources["Header6Inactive"] as Style;
			var focusedStyle = Application.Current.Resources["Header6Active"] as Style;
			var unfocusedLineStyle = Application.Current.Resources["LineInactive"] as Style;
			var focusedLineStyle = Application.Current.Resources["LineActive"] as Style;

			if (sender == ControlsButton)
            {
                // Clicking the tab that is already selected returns early and changes nothing.
                if (ControlsButton.Style == focusedStyle) return;

                //change styles
                ControlsButton.Style = focusedStyle;
                ControlsLine.Style = focusedLineStyle;
                // The selected grid gets its "Selected…" name and the other grid gets its plain
                // name, so screen readers announce which tab is active.
                AutomationProperties.SetName(ControlsGrid, _languageProvider["SelectedControlsButtonAda"]);

                BlockedTransactionsButton.Style = unfocusedStyle;
                BlockedTransactionsLine.Style = unfocusedLineStyle;
                AutomationProperties.SetName(BlockedTransactionsGrid, _languageProvider["BlockedTransactionsButtonAda"]);

                //change visibility
                ControlsScrollView.IsVisible = true;
                BlockedTransactionsTab.IsVisible = false;
            }
            else if (sender == BlockedTransactionsButton)
            {
                // If the binding context is not a LockItViewModel, the click does nothing.
                if (this.BindingContext is LockItViewModel vm)
                {
                    if (BlockedTransactionsButton.Style == focusedStyle) return;

                    // The tab waits for the data first; if loading fails,
                    // IsBlockedTransactionsLoaded stays false and the controls tab remains shown.
                    await vm.ShowBlockedTransactions();
                    if (!vm.IsBlockedTransactionsLoaded) return;

                    //change styles
                    BlockedTransactionsButton.Style = focusedStyle;
                    BlockedTransactionsLine.Style = focusedLineStyle;
                    AutomationProperties.SetName(BlockedTransactionsGrid, _languageProvider["SelectedBlockedTransactionsButtonAda"]);

                    ControlsButton.Style = unfocusedStyle;
                    ControlsLine.Style = unfocusedLineStyle;
                    AutomationProperties.SetName(ControlsGrid, _languageProvider["ControlsButtonAda"]);

                    //change visibility
                    ControlsScrollView.IsVisible = false;
                    BlockedTransactionsTab.IsVisible = true;
                }
            }
		}
	}
}
