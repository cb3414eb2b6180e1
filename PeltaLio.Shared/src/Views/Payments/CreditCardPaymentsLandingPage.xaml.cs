/*
 * Handles taps on list items by reading the tapped element's parent binding context and writing an
 * identifier to the console when it is a scheduled payment or an external account.
 */
namespace PeltaLio.Shared.Views.Payments
{
    using System;
    using PeltaLio.Shared.Models.Payments;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreditCardPaymentsLandingPage : BasePage
    {
        /// <summary>
        /// Holds the last tapped element and is overwritten on each tap.
        /// </summary>
        private VisualElement clickedElement;

        public CreditCardPaymentsLandingPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Senders that are not a VisualElement are ignored.
        /// </summary>
        public void ItemClicked(object sender, EventArgs args)
        {
            if (sender is VisualElement item)
            {
                this.clickedElement = item;
                // Exact runtime types are compared, so subclasses of either model match neither
                // branch.
                if (typeof(ScheduledPayment) == this.clickedElement?.Parent?.BindingContext.GetType())
                {
                    var paymentItem = (ScheduledPayment)this.clickedElement?.Parent?.BindingContext;
                    Console.WriteLine("Item with Payment Schedule ID {0} is clicked", paymentItem.PaymentId);
                }
                else if (typeof(ExternalAccount) == this.clickedElement?.Parent?.BindingContext.GetType())
                {
                    var itemTag = (ExternalAccount)this.clickedElement?.Parent?.BindingContext;
                    Console.WriteLine("Item with Account Name {0} is clicked", itemTag.AccountName);
                }
            }
        }
    }
}
