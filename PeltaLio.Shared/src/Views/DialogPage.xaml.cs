/*
 * Wraps a BaseDialog in a page by adding it to the container grid. Unless the dialog is a
 * modal-style popup, a vertical pan lets the user drag it down to close it or release upward to
 * snap it back. When the dialog's view model raises IsBusy, a BusyPage is pushed through the modal
 * page provider with a fresh cancellation token. That token is cancelled when busy ends or the
 * page disappears. Show and Hide forward to the dialog body.
 */
using System;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.Enums;
using System.ComponentModel;
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.Providers;
using System.Threading.Tasks;
using PeltaLio.Shared.CustomControls;

namespace PeltaLio.Shared.Views
{
    public partial class DialogPage : ContentPage
    {
        readonly PeltaLio.Shared.ViewModels.BaseViewModel childViewModel;
        PanGestureRecognizer _panGesture;
        INavigationProvider _navigator;
        IModalPageProvider _modalPageProvider;
        bool _isClosing;
        /// <summary>
        /// The last TotalY seen during the current pan; comparing the next value with it gives the
        /// drag direction.
        /// </summary>
        double translatedY;
        /// <summary>
        /// Offset added to each pan's TotalY, refreshed when a pan completes.
        /// </summary>
        double y;
        Direction _swipeDirection;
        CancellationTokenSource _busyDialogCts;

        public DialogPage(BaseDialog dialogBody)
        {
            InitializeComponent();
            DialogBody = dialogBody;
			
			
            containerGrid.Children.Add(dialogBody);
            if (!dialogBody.DisplayModelPopup)
            {
                _panGesture = new PanGestureRecognizer();
                _panGesture.PanUpdated += OnPanUpdated;
                Content.GestureRecognizers.Add(_panGesture);
            }
            _navigator = AppContainer.Resolve<INavigationProvider>();
            _modalPageProvider = AppContainer.Resolve<IModalPageProvider>();
            // Dialogs bound to a SelectionEntry get no busy handling.
            if (dialogBody.BindingContext.GetType() != typeof(SelectionEntry))
            {
                childViewModel = dialogBody.BindingContext as BaseViewModel;
                childViewModel.PropertyChanged += ChildViewModel_PropertyChanged;
            }
        }
        public BaseDialog DialogBody { get; private set; }

        protected override void OnDisappearing()
        {
            CancelBusyDialog();
            base.OnDisappearing();
        }

        void ChildViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(childViewModel.IsBusy))
            {
                // Cancelling first means at most one busy token is live, whether the flag turned
                // on again or off.
                CancelBusyDialog();
                if (childViewModel.IsBusy)
                {
                    _busyDialogCts = new CancellationTokenSource();
                    var busyPage = new BusyPage
                    {
                        BindingContext = childViewModel
                    };

                    _modalPageProvider.PushModalPage(busyPage, _busyDialogCts.Token);
                }
            }
        }

        void CancelBusyDialog()
        {
            _busyDialogCts?.Cancel();
            _busyDialogCts?.Dispose();
            _busyDialogCts = null;
        }

        private void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            // Drags more than 50 units upward are ignored, and once closing starts no further
            // updates are handled.
            if (_isClosing || e.TotalY < -50) return;

            switch (e.StatusType)
            {
                case GestureStatus.Running:
                    // Example: translatedY 20 and TotalY 35 gives Bottom, then TotalY 10 gives
                    // Top; equal values keep the last direction.
                    if (e.TotalY > translatedY)
                        _swipeDirection = Direction.Bottom;
                    else if (e.TotalY < translatedY)
                        _swipeDirection = Direction.Top;
                    translatedY = e.TotalY;
                    DialogBody.TranslationY = y + e.TotalY;
                    break;
                case GestureStatus.Completed:
                    // Only the last movement direction decides. A final upward move restores the
                    // dialog. A downward one closes it after the handler is detached, so the close
                    // runs once.
                    if (_swipeDirection == Direction.Top)
                    {
                        DialogBody.TranslationY = 0;
                    }
                    else if (_swipeDirection == Direction.Bottom)
                    {
                        _panGesture.PanUpdated -= OnPanUpdated;
                        _isClosing = true;
                        DialogBody.CloseDialog(null, null);
                    }
                    y = Content.TranslationY;
                    break;
            }
        }

        internal async Task Show()
        {
            await DialogBody.Show(true);
        }

        internal async Task Hide()
        {
            await DialogBody.Show(false);
        }
    }
}
