/*
 * Clears CardListView's selection whenever the page disappears and whenever the base page reports
 * a SelectedCard property change, so no card row stays selected after a pick or after leaving.
 */
using System;
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Cards
{
    public partial class CardSelectionPage : BasePage
    {
        public CardSelectionPage()
        {
            InitializeComponent();
        }

        public override void Disappearing()
        {
            base.Disappearing();
            CardListView.SelectedItem = null;
        }

        protected override void HandlePropertyChanged(string propertyName, object sender)
        {
            if (propertyName.Equals("SelectedCard"))
            {
                CardListView.SelectedItem = null;
            }
        }
    }
}
