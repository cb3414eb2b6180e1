/*
 * Transfer setup page that registers its five entry inputs with the base page and sets the
 * duration picker's selection from the view model's SelectedDuration.
 */
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.ViewModels.Transfers;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Transfers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferSetupPage : BasePage
    {
        public TransferSetupPage()
        {
            InitializeComponent();

            // Passes the inner Input controls, not the wrapping entries, to BasePage's
            // AddVisualElements.
            AddVisualElements(new List<VisualElement>()
            {
                TransferDateEntry.Input,
                TransferAmountEntry.Input,
                NumberOfTransfersEntry.Input,
                FinalTransferDateEntry.Input,
                FinalTransferAmountEntry.Input
            });
        }

        #region Event Handlers
      
        private void TransferDuration_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any other property change on the duration entry is ignored.
            if (e.PropertyName == nameof(TransferDurationEntry.SelectedValue))
            {
                var duration = (BindingContext as TransferSetupViewModel).SelectedDuration;
                // A null SelectedDuration leaves the picker showing the value it already has.
                if (duration != null)
                {
                    TransferDurationEntry.SelectedValue = duration;
                }
            }
        }
        #endregion
    }
}
