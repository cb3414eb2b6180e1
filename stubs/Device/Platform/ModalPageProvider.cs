// Stands in for Android's full-screen native dialogs hosting Forms pages: the pages show on the text screen over the app.
using PeltaLio.Shared.Providers;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xamarin.Forms;

namespace PeltaLio.Device.Platform
{
    public class ModalPageProvider : IModalPageProvider
    {
        public IEnumerable<ContentPage> GetAppDialogPage() => GetAllViews();

        public IEnumerable<ContentPage> GetAllViews() { lock (Screen.Dialogs) return Screen.Dialogs.OfType<ContentPage>().ToList(); }

        public ContentPage GetLastView() => GetAllViews().LastOrDefault();

        public void PushModalPage(ContentPage modalPage, CancellationToken cancellationToken = default)
        {
            if (modalPage == null)
                return;
            modalPage.Parent = Application.Current.MainPage;
            modalPage.Layout(new Rectangle(0, 0, Application.Current.MainPage.Width, Application.Current.MainPage.Height));
            lock (Screen.Dialogs) Screen.Dialogs.Add(modalPage);
            cancellationToken.Register(() => RemoveModalPage(modalPage));
        }

        public void ShowModalPage() { }

        public void RemoveModalPage(bool animated) => RemoveModalPage(GetLastView());

        public void RemoveModalPage(ContentPage page) { lock (Screen.Dialogs) Screen.Dialogs.Remove(page); }

        public void CloseAllDialogs() { lock (Screen.Dialogs) Screen.Dialogs.Clear(); }
    }
}
