/*
 * Holds the item list and header shown by an account selection dialog. Both are filled from an
 * AccountSelectionEntry passed to InitializeAsync, and their setters go through SetProperty so
 * bound views pick up new values.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers.Language;

namespace PeltaLio.Shared.ViewModels
{
    public class AccountSelectionListViewModel : BaseViewModel
    {
        private ObservableCollection<object> _itemsSource;

        private string _dialogHeader;

        public AccountSelectionListViewModel(ISession session) : base(session)
        {
        }

        public ObservableCollection<object> ItemsSource {
            get => _itemsSource;
            set => SetProperty(ref _itemsSource, value);
        }

        public string DialogHeader {
            get => _dialogHeader;
            set => SetProperty(ref _dialogHeader, value);
        }

        public object EnteredValue { get; set; }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // A parameter that is not an AccountSelectionEntry, or a null one, leaves ItemsSource
            // and DialogHeader null instead of throwing.
            var selection = parameter as AccountSelectionEntry;
            ItemsSource = selection?.ItemsSource;
            DialogHeader = selection?.DialogHeader;
            // No alert is produced; the already completed task simply yields null.
            return await Task.FromResult((Alert) null);
        }
    }
}
