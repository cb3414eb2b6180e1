/*
 * Shows a list of accounts. Tap and touch-completed handlers select the account bound to the
 * parent of the touched element.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Xamarin.Forms.Internals;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.CustomControls;

namespace PeltaLio.Shared.Views.Transfers
{
	[XamlCompilation (Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class RecentAndScheduleTransferAccountsPage : BasePage
	{
		public RecentAndScheduleTransferAccountsPage ()
		{
			InitializeComponent ();
            // Registers the XAML list with the base page; this must follow InitializeComponent.
            SetContentListView(AcctListView);
        }

        private void Handle_Tapped(object sender, EventArgs args)
        {
            // The parent's BindingContext is the row's item, so tapping a child view selects that
            // row.
            var item = (sender as VisualElement)?.Parent.BindingContext;
            AcctListView.SelectedItem = item;
        }

        private void Handle_TouchCompleted(VisualElement sender, Events.TouchCompletedEventArgs args)
        {
            var item = sender?.Parent?.BindingContext;
            AcctListView.SelectedItem = item;
        }
    }
}
