/*
 * Deep link redirection: decides if a redirect is required, checks the intended user and chat
 * notifications, and processes pending links.
 */
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers.Redirects
{
    public interface IRedirectionProvider
    {
        bool IsRedirectionRequired { get; }

        bool IsIntendedUser(string deeplink);

        Task ProcessPendingDeeplinks();

        Task Redirect();

        Task LoadUnreadCount();

        void CloseDialogOnSignOn();

        bool IsLivePersonNotification(string deeplink);
    }
}
