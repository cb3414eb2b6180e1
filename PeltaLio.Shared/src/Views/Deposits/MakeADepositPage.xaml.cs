/*
 * Loads the page XAML, then hands the inner inputs of the funds-availability selector and transfer
 * amount to AddVisualElements.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace PeltaLio.Shared.Views.Deposits
{
    public partial class MakeADepositPage : BasePage
    {
        public MakeADepositPage() 
        {
            InitializeComponent();
            this.AddVisualElements(new List<VisualElement> { FundsAvailabilitySelectionEntry.Input, TransferAmount.Input });
        }
    }
}
