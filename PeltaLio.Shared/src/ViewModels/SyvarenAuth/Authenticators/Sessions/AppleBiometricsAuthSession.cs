using System.Collections.Generic;
using System.Threading;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using Syvaren;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions
{
    public class AppleBiometricsAuthSession : IAppleBiometricsAuthSession
    {
        private readonly ILanguageProvider _languageProvider = AppContainer.Resolve<ILanguageProvider>();
        private readonly IBusyPageProvider _busyPageProvider = AppContainer.Resolve<IBusyPageProvider>();
        private CancellationTokenSource _busyDialogCts;

        public void PromiseInputAsynchronously(System.Action<AppleBiometricsAuthSettings, ControlRequestType> handler)
        {
            // If we have any existing aborters then ask them to recover first
            PromiseRecoveryForCancel();

            // The token is what later closes the loading page, so each call replaces it after the
            // previous one has been cancelled.
            _busyDialogCts = new CancellationTokenSource();
            // show busy indicator
            _busyPageProvider.DisplayLoadingPage(AppContainer.Resolve<INavigationProvider>().CurrentViewModel, _busyDialogCts.Token);

            handler(new AppleBiometricsAuthSettings
            {
                Prompt = _languageProvider["AuthenticateBiometricText"],
                FallbackButtonTitle = null,
                FallbackControlRequestType = ControlRequestType.Continue
            }, ControlRequestType.Continue);
        }

        /// <summary>
        /// Every error gets ChangeAuthenticator regardless of the error or of validRecoveries, so the user is
        /// sent to the fallback method rather than asked to retry.
        /// </summary>
        public void PromiseRecoveryForError(AuthenticationError error, IList<AuthenticationErrorRecovery> validRecoveries, AuthenticationErrorRecovery defaultRecovery, System.Action<AuthenticationErrorRecovery> handler)
        {
            // fallback to use passcode
            handler(AuthenticationErrorRecovery.ChangeAuthenticator);
        }

        /// <summary>
        /// Closes the loading page opened for the prompt. Safe to call repeatedly: after the first
        /// call the field is null and the later calls do nothing.
        /// </summary>
        public void PromiseRecoveryForCancel()
        {
            _busyDialogCts?.Cancel();
            _busyDialogCts?.Dispose();
            _busyDialogCts = null;
        }
    }
}
