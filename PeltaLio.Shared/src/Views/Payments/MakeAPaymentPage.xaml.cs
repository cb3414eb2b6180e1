/*
 * Page code that hands its two entry inputs to the base page and copies the view model's selected
 * duration back into the duration picker whenever the picker's SelectedValue changes.
 */
using PeltaLio.Shared.ViewModels.Payments;
using PeltaLio.Shared.Views;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Payments
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class MakeAPaymentPage : BasePage
    {
        public MakeAPaymentPage()
        {
            this.InitializeComponent();
            this.AddVisualElements(new List<VisualElement> {this.PaymentAmountEntry.Input, this.NumberOfPaymentsEntry.Input});
        }

        private void PaymentDuration_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Other property changes on the picker are ignored.
            if( e.PropertyName == "SelectedValue")
            {
                // BindingContext must be a MakeAPaymentViewModel here, or the member access
                // throws.
                var item = (this.BindingContext as MakeAPaymentViewModel).SelectedDuration;
                // A null duration leaves the picker's current value as it is.
                if (item != null)
                {
                    this.PaymentDurationEntry.SelectedValue = item;
                }
            }
        }
    }
}
