/*
 * Shows Xamarin.Forms ContentPages as full-screen, transparent Android dialogs. _dialogs and
 * _modalPages are parallel lists: PushModalPage appends a page and its dialog at the same index.
 * The removal paths take out both together, so an index found in one list locates the matching
 * entry in the other. Each page is parented to the main page, laid out at its size and rendered
 * natively as the dialog's content. The push's cancellation token removes the page later.
 * GetLastView and the flag-taking removal overload act on the most recently pushed page.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using PeltaLio.Droid.CustomControls;
using PeltaLio.Droid.Platform;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace PeltaLio.Droid.Platform
{
    public class ModalPageProvider : IModalPageProvider
    {
        private readonly List<Dialog> _dialogs = new List<Dialog>();
        private readonly List<ContentPage> _modalPages = new List<ContentPage>();

        public System.Collections.Generic.IEnumerable<ContentPage> GetAppDialogPage() => _modalPages;

        public void PushModalPage(ContentPage modalPage, System.Threading.CancellationToken cancellationToken)
        {
            if (modalPage == null)
                return;

            // An existing page only produces a console message; the new dialog is stacked on top
            // of the earlier ones.
            if (_modalPages.Count > 0)
                System.Console.WriteLine($"Stack already has {_modalPages.Count} modal pages");

            _modalPages.Add(modalPage);

            // Parenting the page to MainPage places it in the Forms element tree. Layout gives it
            // the main page's width and height before its native view is fetched.
            modalPage.Parent = Xamarin.Forms.Application.Current.MainPage;
            modalPage.Layout(new Rectangle(0, 0, Xamarin.Forms.Application.Current.MainPage.Width, Xamarin.Forms.Application.Current.MainPage.Height));

            // Reuses the page's renderer if one already exists, otherwise creates one with the
            // current activity.
            var nativeView = modalPage.GetOrCreateRenderer().View;

            nativeView.FocusableInTouchMode = true;
            nativeView.Focusable = true;

            var dialogLayout = new CustomDialog(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity, modalPage is BusyPage);
            // Removes the title bar, so the page's native view is the whole dialog content.
            dialogLayout.RequestWindowFeature((int)WindowFeatures.NoTitle);
            dialogLayout.SetContentView(nativeView);
            _dialogs.Add(dialogLayout);

            // Amount of padding on the sides of the dialog (0 for dialog the same as the screen)
            Window window = dialogLayout.Window;
            // MatchParent on both axes fills the screen. The transparent background lets the Forms
            // page draw its own background.
            window.SetLayout(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            window.ClearFlags(Android.Views.WindowManagerFlags.DimBehind); // In case Google decide to dim the background again
            window.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.Transparent));
            
            dialogLayout.Show();

            // When the token is cancelled, this page and its dialog are removed. A token that is
            // already cancelled runs the callback immediately during Register.
            cancellationToken.Register(() =>
            {
                RemoveModalPage(dialogLayout, modalPage);
            });
        }

        private void XamFormsPage_Appearing(object sender, System.EventArgs e)
        {
            var animation = new Animation(d =>
            {
                ((ContentPage)sender).Content.Rotation = d;
            }, ((ContentPage)sender).Content.Rotation, ((ContentPage)sender).Content.Rotation + 360, Easing.Linear);

            animation.Commit(((ContentPage)sender).Content, "RotationLoopAnimation", 16, 800, null, null, () => true);
        }

        public ContentPage GetLastView()
        {
            // Null when no modal page is showing.
            var last = _modalPages.LastOrDefault();
            return last;
        }

        public System.Collections.Generic.IEnumerable<ContentPage> GetAllViews()
        {
            return _modalPages;
        }

        /// <summary>
        /// Both _dialogs and _modalPages are cleared here so they stay in step.
        /// </summary>
        public void CloseAllDialogs()
        {
            foreach (var dialog in _dialogs)
            {
                dialog.Hide();
                dialog.Dismiss();
            }
            _dialogs.Clear();
            _modalPages.Clear();
        }

        /// <summary>
        /// Re-shows the most recently pushed dialog; does nothing when there is none.
        /// </summary>
        public void ShowModalPage() => _dialogs.LastOrDefault()?.Show();

        /// <summary>
        /// Removes the most recently pushed page, if any.
        /// </summary>
        public void RemoveModalPage(bool animated) => RemoveModalPage(GetLastView());

        public void RemoveModalPage(ContentPage page)
        {
            try
            {
                // A page that is not in the list, including null, gives index -1. The indexer then
                // throws, the error is logged, and nothing is removed.
                int index = _modalPages.IndexOf(page);
                var dialog = _dialogs[index];
                RemoveModalPage(dialog, page);
            }
            catch (System.Exception ex)
            {
                CrashLogger.TrackError(ex, new Dictionary<string, string>() { { $"modal page", "RemoveModalPage" } });
            }
        }

        private void RemoveModalPage(Dialog dialog, ContentPage page)
        {
            // Hides the dialog first, removes the pair from both lists so their indexes stay
            // aligned, then dismisses it.
            dialog.Hide();
            _dialogs.Remove(dialog);
            _modalPages.Remove(page);
            dialog.Dismiss();
        }
    }
}
