/*
 * Holds the state of a dialog that offers a fixed list of choices. InitializeAsync copies the list
 * and header from a CustomStaticSelectionEntry passed as the navigation parameter, and the picked
 * item is read back from SelectedValue. Bindable values live in backing fields written through the
 * base SetProperty helper.
 */
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PeltaLio.Shared.ViewModels
{
    public class CustomStaticSelectionListViewModel : BaseViewModel
    {
        List<object> _itemsSource;

        string _dialogHeader;

        bool _hideDialogHeader;

        public CustomStaticSelectionListViewModel(ISession session) : base(session)
        {
        }

        public List<object> ItemsSource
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
        /// Changed only by InitializeAsync when CloseButtonAdaText is supplied; otherwise it keeps
        /// its earlier value, false on a new instance.
        /// </summary>
        public bool HideDialogHeader
        {
            get => _hideDialogHeader;
            set => SetProperty(ref _hideDialogHeader, value);
        }

        /// <summary>
        /// Result of the selection.
        /// </summary>
        public object SelectedValue { get; set; }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // A null or differently typed parameter gives a null entry, so ItemsSource and
            // DialogHeader are set to null instead of throwing.
            var entry = parameter as CustomStaticSelectionEntry;
            ItemsSource = entry?.ItemsSource;
            DialogHeader = entry?.DialogHeader;
            if (!string.IsNullOrWhiteSpace(entry?.CloseButtonAdaText))
            {
                CloseButtonAdaText = entry.CloseButtonAdaText;
                // With close text present, the header is hidden on Android and shown on every
                // other platform.
                HideDialogHeader = Xamarin.Essentials.DeviceInfo.Platform == Xamarin.Essentials.DevicePlatform.Android;
            }

            // Always completes with a null Alert.
            return await Task.FromResult((Alert)null);
        }
    }
}
