/*
 * Lists accounts for ordering checks. A touch sets the list's selected item from the touched
 * element's parent binding context. The selection handler then clears it, so the same row can be
 * selected again.
 */
using PeltaLio.Shared.Events;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Cards
{
	public partial class OrderChecksAccountsPage : BasePage
	{
		public OrderChecksAccountsPage()
		{
			InitializeComponent();
			SetContentListView(AcctListView);
		}

		void AccountSelected(object sender, SelectedItemChangedEventArgs e)
		{
			AcctListView.SelectedItem = null;
		}

		public void Handle_TouchCompleted(VisualElement sender, TouchCompletedEventArgs args)
		{
			AcctListView.SelectedItem = sender?.Parent?.BindingContext;
		}
	}
}
