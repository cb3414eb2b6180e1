/*
 * Backs a dialog that lists selectable items held in an ObservableCollection. InitializeAsync
 * takes the items and header from a SelectionEntry and, when the entry asks for it, sets
 * UpdateStyle on every listed item before the dialog shows. The chosen item is read back from
 * EnteredValue.
 */
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace PeltaLio.Shared.ViewModels
{
    public class SelectionListViewModel : BaseViewModel
    {
        ObservableCollection<object> _itemsSource;

        string _dialogHeader;

        public SelectionListViewModel(ISession session) : base(session)
        {
        }

        /// <summary>
        /// Holds the same collection instance the SelectionEntry carried, so later edits to it are
        /// visible through this property.
        /// </summary>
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
        /// Result of the selection.
        /// </summary>
        public object EnteredValue { get; set; }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // A missing or differently typed parameter leaves entry null, which sets ItemsSource
            // and DialogHeader to null and skips the style update.
            var entry = parameter as SelectionEntry;
            ItemsSource = entry?.ItemsSource;
            DialogHeader = entry?.DialogHeader;
            // Requires a non-null ItemsSource whose items are all Account when UpdateStyle is
            // true.
            if (entry?.UpdateStyle == true)
            {
                // Set update style to true for all accounts
                foreach (var account in ItemsSource)
                {
                    (account as Account).UpdateStyle = true;
                }
            }

            return await Task.FromResult((Alert)null);
        }
    }
}
