/*
 * Base for slide-up dialogs. A subclass places its content with Inject; Show(true) slides the
 * dialog up from below the screen, and Show(false) slides it back down, clears the view model's
 * popup flag and calls CallBackAsync. The close button and taps on TappableGrid both go through
 * CloseDialog, which asks the navigation provider to close the dialog. Subclasses can show a
 * cancellable loading page, and the OnAppearing and OnDisappearing hooks run before each slide.
 */
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.ViewModels;
using System;
using System.Threading;
using System.Threading.Tasks;
using PeltaLio.Shared.Views.EventArguments;
using Xamarin.Essentials;
using Xamarin.Forms;
using PeltaLio.Shared.Helpers;

namespace PeltaLio.Shared.Views
{
    public abstract partial class BaseDialog : ContentView
    {
        protected INavigationProvider NavigationProvider { get; }

        public CustomButton CloseElement
        {
            get
            {
                return CloseButton;
            }
        }

        public bool DisplayModelPopup { get; set; }
        
        /// <summary>
        /// Receives the BindingContext after the dialog has slid out.
        /// </summary>
        public Func<object, Task> CallBackAsync { get; set; }

        private readonly IBusyPageProvider _busyPageProvider;
        /// <summary>
        /// CloseDialog sets this and no shown code clears it, so repeated clicks or taps request a
        /// close only once.
        /// </summary>
        private bool _isClosing;
        private bool _isShown;
        /// <summary>
        /// Token source for the current loading page; null when none is shown.
        /// </summary>
        CancellationTokenSource _busyDialogCts;
        private CustomLabel _dialogHeader;
        
        public BaseDialog()
        {
            InitializeComponent();
            NavigationProvider = AppContainer.Resolve<INavigationProvider>();
            _busyPageProvider = AppContainer.Resolve<IBusyPageProvider>();
            // Handle positioning here
            SizeChanged += Handle_SizeChanged;

            // Close dialog when close button is clicked
            CloseButton.Clicked += CloseDialog;

            // Close dialog when clicked outside 
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += CloseDialog;
            TappableGrid.GestureRecognizers.Add(tapGestureRecognizer);
        }
        
        /// <summary>
        /// Convenience method to inject xaml content
        /// </summary>
        /// <param name="view">The content to display  in the dialog</param>
        protected View Inject(View view, CustomLabel dialogHeader = null)
        {
            // The optional header is stored and made visible once the slide-in ends; the method
            // returns dialogGrid, not the injected view.
            DialogFrame.Content = view;
            this._dialogHeader = dialogHeader;
            return dialogGrid;
        }

        protected void ShowBusyDialog()
        {
            // Any previous loading page is cancelled first, so only one token is live.
            CancelBusyDialog();
            _busyDialogCts = new CancellationTokenSource();
            _busyPageProvider.DisplayLoadingPage(NavigationProvider.CurrentViewModel, _busyDialogCts.Token);
        }

        protected void CancelBusyDialog()
        {
            // Does nothing when no loading page is shown; the source is disposed and dropped after
            // cancelling.
            _busyDialogCts?.Cancel();
            _busyDialogCts?.Dispose();
            _busyDialogCts = null;
        }
        
        private void Handle_SizeChanged(object sender, EventArgs e)
        {
            // Until Show slides it in, each size change parks the dialog just below its own bottom
            // edge, off screen; a shown dialog stays in place.
            if (!_isShown)
                this.TranslationY = this.Height;            
        }

        internal virtual async void CloseDialog(object sender, EventArgs e)
        {
            if (_isClosing)
            {
                return;
            }

            _isClosing = true;
            await NavigationProvider.CloseDialog<BaseViewModel>(null, AnalyticsServiceProvider.CurrentPage);
        }

        private void SetGridPadding()
        {
            // A 1024-wide tablet gets (1024 - 660) / 2 = 182 on each side, leaving 660 for
            // content; a width of 720 or less gets a fixed 50.
            if (this.Width != 0 && this.Width > 720)
            {
                var diff = (int)(this.Width - 660) / 2;
                DrawerGrid.Padding = new Thickness(Convert.ToDouble(diff), 0);
            }
            else
            {
                DrawerGrid.Padding = new Thickness(50, 0);
            }
        }

        public async Task Show(bool show)
        {
            // Set before animating, so a size change during the slide doesn't push the dialog back
            // off screen.
            _isShown = show;
            if (show)
            {
                if (Device.Idiom == TargetIdiom.Tablet)
                {
                    SetGridPadding();
                }
                
                OnAppearing();
                // A model popup appears at once (0 ms) instead of over 750 ms.
                await this.TranslateTo(0, 0, (uint)(DisplayModelPopup ? 0 : 750), Easing.CubicInOut);

                // Set focus on the dialog close button
                var viewModel = this.BindingContext as BaseViewModel;
                if (viewModel != null && viewModel.AllowClose && viewModel.AutoFocusOnCloseButton)
                {
                    CloseButton?.SetAdaFocus(false);
                }
                
                if (_dialogHeader != null)
                {
                    this._dialogHeader.IsVisible = true;
                    }

            }
            else
            {
                // OnDisappearing runs before the slide-down, so by default any loading page is
                // cancelled first.
                OnDisappearing();
                await this.TranslateTo(0, Height, (uint)(DisplayModelPopup ? 0 : 750), Easing.CubicInOut);

                if ((this.BindingContext as BaseViewModel)?.DisplayModelPopup ?? false)
                {
                    (this.BindingContext as BaseViewModel).DisplayModelPopup = false;
                }

                if (CallBackAsync != null)
                {
                    await CallBackAsync.Invoke(this.BindingContext);
                }
            }
        }

        /// <summary>
        /// Shows the alert on the main thread; being async void, it gives the raiser nothing to
        /// await.
        /// </summary>
        public async void Model_AlertChanged(object sender, AlertEventArgs e)
        {
            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                await AppContainer.Resolve<IAlertProvider>().DisplayAlertAsync(e.Title, e.Message, e.AcceptButtonText);
            });
        }

        /// <summary>
        /// Invoked when the dialog appears
        /// </summary>
        internal virtual void OnAppearing()
        {
        }

        /// <summary>
        /// By default, cancels any loading page when the dialog starts to hide.
        /// </summary>
        internal virtual void OnDisappearing()
        {
            CancelBusyDialog();
        }
    }
}
