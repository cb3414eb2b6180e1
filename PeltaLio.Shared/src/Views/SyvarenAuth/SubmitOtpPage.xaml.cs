/*
 * Shows the OTP entry modal page. On appearing it subscribes to the view model's resend event,
 * calls SubmitTarget, and moves screen-reader focus to the code entry after one second. The resend
 * handler moves focus after the same delay, and disappearing unsubscribes it.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.ViewModels.Transfers;
using PeltaLio.Shared.ViewModels.SyvarenAuth;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.SyvarenAuth
{
    [XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class SubmitOtpPage : BaseModalPage
    {
        public SubmitOtpPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (BindingContext is SubmitOtpViewModel viewModel) {
                // The handler is added on every appearing and removed in OnDisappearing, so
                // repeated visits do not stack duplicate handlers.
                viewModel.ResendOtpInvoked += OnResendOtpInvoked;

                viewModel.SubmitTarget();
            }

            OtpSentInfoLabel.QuickAdaFocus = Device.RuntimePlatform == Device.iOS;
            this.SetAdaFocusOnBaseElements();
            // The delayed focus is marshalled to the main thread. The null check covers the entry
            // not being available when the timer fires.
            Task.Delay(1000).ContinueWith(t =>
            {
                Device.BeginInvokeOnMainThread(() => EnterOtp?.SetAdaFocus());
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (BindingContext is SubmitOtpViewModel viewModel)
            {
                viewModel.ResendOtpInvoked -= OnResendOtpInvoked;
            }
        }

        /// <summary>
        /// The returned task completes once the focus change is queued, not when it is applied. On
        /// success focus goes to the sent-info label; on failure it goes to the send-new-code
        /// label.
        /// </summary>
        private Task OnResendOtpInvoked(bool success)
        {
            return Task.Delay(1000).ContinueWith(t => Device.BeginInvokeOnMainThread(() =>
            {
                if (success)
                {
                    OtpSentInfoLabel.SetAdaFocus(false);
                }
                else
                {
                    SendNewCodeLabel.SetAdaFocus(false);
                }
            }));
        }
    }
}
