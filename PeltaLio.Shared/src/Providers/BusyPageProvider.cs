/*
 * Shows a BusyPage as a modal, bound to the caller's view model. Before the page is pushed, it
 * sets that view model's BusyText to the language provider's "BusyMessage" phrase. The
 * cancellation token is passed to the modal provider.
 */
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.Views;
using System;
using System.Threading;

namespace PeltaLio.Shared.Providers
{
    public class BusyPageProvider : IBusyPageProvider
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly IModalPageProvider _modalPageProvider;

        public BusyPageProvider(ILanguageProvider languageProvider, IModalPageProvider modalPageProvider)
        {
            _languageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
            _modalPageProvider = modalPageProvider ?? throw new ArgumentNullException(nameof(modalPageProvider));
        }

        public void DisplayLoadingPage(BaseViewModel bindingContext, CancellationToken cancellationToken)
        {
            var loadingPage = new BusyPage() { BindingContext = bindingContext };
            // The text is set on the same view model the page binds to, so the page reads it from
            // there.
            bindingContext.BusyText = _languageProvider["BusyMessage"];
            _modalPageProvider.PushModalPage(loadingPage, cancellationToken);
        }
    }
}
