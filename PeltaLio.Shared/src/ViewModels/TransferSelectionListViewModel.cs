/*
 * Holds the state of a transfer selection dialog whose items sit in an ObservableCollection.
 * InitializeAsync copies the items and header from a TransferSelectionEntry only when one is
 * passed. ShowTransferAmountDialog is a bindable flag that initialization leaves unchanged, and
 * the chosen item is read back from EnteredValue.
 */
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Models;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace PeltaLio.Shared.ViewModels
{
    public class TransferSelectionListViewModel : BaseViewModel
    {
        ObservableCollection<object> _itemsSource;

        string _dialogHeader;

        /// <summary>
        /// False until something outside InitializeAsync sets ShowTransferAmountDialog.
        /// </summary>
        bool _showTransferAmountDialog;        

        public TransferSelectionListViewModel(ISession session) : base(session)
        {
        }

        public ObservableCollection<object> ItemsSource
        {
            get => _itemsSource;
            set => SetProperty(ref _itemsSource, value);
        }

        /// <summary>
        /// Title to display above the list values
        /// </summary>
        public string DialogHeader
        {
            get => _dialogHeader;
            set => SetProperty(ref _dialogHeader, value);
        }

        /// <summary>
        /// Indicates whether to show the transfer amount dialog
        /// </summary>
        public bool ShowTransferAmountDialog
        {
            get => _showTransferAmountDialog;
            set => SetProperty(ref _showTransferAmountDialog, value);
        }

        /// <summary>
        /// Result of the selection.
        /// </summary>
        public object EnteredValue { get; set; }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            var entry = parameter as TransferSelectionEntry;
            // Unlike the other selection view models, a null or differently typed parameter leaves
            // ItemsSource and DialogHeader unchanged instead of clearing them.
            if (entry != null)
            {
                ItemsSource = entry.ItemsSource;
                DialogHeader = entry.DialogHeader;
            }

            // Always completes with a null Alert.
            return await Task.FromResult((Alert)null);
        }
    }
}
