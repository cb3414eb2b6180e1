/*
 * Shows a loading page bound to a view model and tied to a cancellation token.
 */
using PeltaLio.Shared.ViewModels;
using System.Threading;

namespace PeltaLio.Shared.Providers
{
    public interface IBusyPageProvider
    {
        void DisplayLoadingPage(BaseViewModel bindingContext, CancellationToken cancellationToken);
    }
}
