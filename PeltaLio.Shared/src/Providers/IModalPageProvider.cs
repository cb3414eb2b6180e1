/*
 * Manages modal and dialog ContentPages. It can push a page, show it, remove it, return the last
 * view and list the open views, and close every dialog.
 */
using System.Collections.Generic;
using System.Threading;
using Xamarin.Forms;

namespace PeltaLio.Shared.Providers
{
    public interface IModalPageProvider
    {
        ContentPage GetLastView();
        void PushModalPage(ContentPage modalPage, CancellationToken cancellationToken = default);
        void RemoveModalPage(ContentPage page);
        void ShowModalPage();
        /// <summary>
        /// This overload removes a page by animation flag alone, unlike the overload that takes the
        /// page itself.
        /// </summary>
        void RemoveModalPage(bool animated);
        IEnumerable<ContentPage> GetAppDialogPage();
        IEnumerable<ContentPage> GetAllViews();

        void CloseAllDialogs();
    }
}
