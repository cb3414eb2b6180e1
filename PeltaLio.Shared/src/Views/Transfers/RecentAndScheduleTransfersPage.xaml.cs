/*
 * Code-behind for the list of recent and scheduled transfers. It keeps the list's selection in
 * step with taps, so recent transfers are deselected after a tap.
 */
using PeltaLio.Shared.Events;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.ViewModels.Transfers;
using PeltaLio.Shared.Views.Accounts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Transfers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecentAndScheduleTransfersPage : BasePage
    {
        public RecentAndScheduleTransfersPage()
        {
            InitializeComponent();
            SetContentListView(RecentAndScheduleTransfersListView, false, false);
        }

        private void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // A recent transfer has its selection cleared right after the tap, while a scheduled
            // transfer stays selected.
            if ((e.Item as Transfer).IsRecentTransfer)
            {
                if (e == null)
                {
                    return;
                }
                ((ListView)sender).SelectedItem = null;
            }
        }

        private void Handle_Tapped(object sender, System.EventArgs args)
        {
            // The tap lands on a child view, and its parent's binding context is used as the row's
            // item to select.
            RecentAndScheduleTransfersListView.SelectedItem = (sender as VisualElement)?.Parent.BindingContext;
        }

        private void Handle_TouchCompleted(VisualElement sender, TouchCompletedEventArgs args)
        {
            // Makes the same selection as Handle_Tapped for the touch-completed event, with a
            // null-safe sender and parent.
            RecentAndScheduleTransfersListView.SelectedItem = sender?.Parent?.BindingContext;
        }
    }
}
