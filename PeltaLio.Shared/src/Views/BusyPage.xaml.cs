/*
 * Modal page shown while a view model is busy; on appearing it calls SetAdaFocus(false) on its
 * text.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views
{
    public partial class BusyPage : ContentPage
    {
        public BusyPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            BusyPageText.SetAdaFocus(false);
        }
    }
}
