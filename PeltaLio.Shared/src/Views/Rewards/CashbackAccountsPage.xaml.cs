/*
 * Shows an account list registered with the base page through SetContentListView, whose selection
 * follows touches and is reset when the page goes away.
 */
using PeltaLio.Shared.Events;
using PeltaLio.Shared.ViewModels.Rewards;
using PeltaLio.Shared.Views.TermIt;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Rewards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CashbackAccountsPage : BasePage
    {
        public CashbackAccountsPage() : base()
        {
            InitializeComponent();
            SetContentListView(AcctListView);
        }

        public override void Disappearing()
        {
            base.Disappearing();
            AcctListView.SelectedItem = null;
        }

        private void Handle_TouchCompleted(VisualElement sender, TouchCompletedEventArgs args)
        {
            // Selects the touched view's parent's binding context; a null sender or parent selects
            // nothing.
            AcctListView.SelectedItem = sender?.Parent?.BindingContext;
        }
    }
}
