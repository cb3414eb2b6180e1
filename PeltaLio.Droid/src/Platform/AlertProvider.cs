/*
 * Shows native Android alert dialogs and toasts for the shared code. The two convenience overloads
 * each build a button dictionary and pass it to the dictionary overload. That overload builds an
 * AlertDialog on the main thread and returns a task that completes with the tapped button's text.
 * Only one dialog is tracked in _dialog: opening a new alert dismisses the previous one, and
 * session expiry dismisses whichever is showing. Toasts are shown and left alone, without touching
 * the dialog state.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using Plugin.CurrentActivity;
using PeltaLio.Shared;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Views;
using PeltaLio.Shared.Views.EventArguments;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace PeltaLio.Droid.Platform
{
    public class AlertProvider : IAlertProvider
    {
        private readonly IThreadingProvider _threadingProvider;
        private readonly ISession _session;

        /// <summary>
        /// Holds the most recently created alert dialog. It is dismissed before the next alert is
        /// built and whenever the session expires.
        /// </summary>
        private AlertDialog _dialog;

        public AlertProvider(IThreadingProvider threadingProvider, ISession session)
        {
            _threadingProvider = threadingProvider;
            _session = session;
            // Subscribing here means any alert still open when the session expires is dismissed,
            // whichever screen raised it.
            _session.Expired += Session_Expired;
        }

        private void Session_Expired(object sender, ExpiredEventArgs e)
        {
            _dialog?.Dismiss();
        }

        /// <summary>
        /// Single-button alert. The returned task completes when the user taps the button or
        /// cancels the dialog, and the resulting text is discarded.
        /// </summary>
        public System.Threading.Tasks.Task DisplayAlertAsync(string title, string message, string acceptButtonText)
        {
            return DisplayAlertAsync(title, message, new Dictionary<string, bool>()
            {
                { acceptButtonText, true }
            });
        }

        /// <summary>
        /// Returns true only when the result equals acceptButtonText. Example: cancel "No" and
        /// accept "Yes" make "No" the negative button and "Yes" the positive one. Tapping Yes gives
        /// "Yes", so the result is true; tapping No or outside gives "No", so it is false.
        /// Identical texts make the dictionary initializer throw on the duplicate key.
        /// </summary>
        public async Task<bool> DisplayAlertAsync(string title, string message, string acceptButtonText, string cancelButtonText)
        {
            return (await DisplayAlertAsync(title, message, new Dictionary<string, bool>()
            {
                { cancelButtonText, true }, //Must add cancelButton first so it gets tapped with touchOutsideDismiss is true
                { acceptButtonText, true }
            })).Equals(acceptButtonText);
        }

        /// <summary>
        /// Each key is a button label and also the text the task returns. A true value sorts that
        /// button earlier. A null dictionary returns null at once, and no dialog is shown.
        /// </summary>
        public async Task<string> DisplayAlertAsync(string title, string message, Dictionary<string, bool> buttons, bool blockOutsideTouchClose = false)
        {
            if (buttons == null)
                return await Task.FromResult<string>(null);

            // Completed either by a button handler through SetResult or by the cancel handler
            // through TrySetResult.
            var tcs = new TaskCompletionSource<string>();

            // Resets the current view model's IsCommandExecuting flag before the alert is shown.
            Shared.AppContainer.Resolve<INavigationProvider>().CurrentViewModel.IsCommandExecuting = false;
            // Dismissing the previous dialog first keeps a single alert on screen, matching the
            // single _dialog field.
            _dialog?.Dismiss();

            // Building and showing the dialog must run on the UI thread. This method awaits that
            // work, then separately awaits the user's choice.
            await _threadingProvider?.InvokeOnMainThreadAsync(() =>
            {
                var alert = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity);
                alert.SetTitle(title);
                alert.SetMessage(message);

                int count = 0;

                // OrderBy is stable, so buttons with a true value come first and buttons with
                // equal values keep their insertion order.
                foreach (var button in buttons.OrderBy(b => !b.Value))
                {
                    // With exactly two buttons, the first ordered one becomes negative and the
                    // second positive. Otherwise the order is positive, negative, then neutral,
                    // and any buttons past the third are not added.
                    if (buttons.Count == 2)
                    {
                        switch (count++)
                        {
                            case 0:
                                alert.SetNegativeButton(button.Key, (senderAlert, args) => { tcs.SetResult(button.Key); });
                                break;
                            case 1:
                                alert.SetPositiveButton(button.Key, (senderAlert, args) => { tcs.SetResult(button.Key); });
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        switch (count++)
                        {
                            case 0:
                                alert.SetPositiveButton(button.Key, (senderAlert, args) => { tcs.SetResult(button.Key); });
                                break;
                            case 1:
                                alert.SetNegativeButton(button.Key, (senderAlert, args) => { tcs.SetResult(button.Key); });
                                break;
                            case 2:
                                alert.SetNeutralButton(button.Key, (senderAlert, args) => { tcs.SetResult(button.Key); });
                                break;
                            default:
                                break;
                        }
                    }
                }

                // Replaces the tracked dialog so that later dismissals target this alert.
                _dialog = alert.Create();
                // Tapping outside cancels the dialog without calling any button handler, so the
                // cancel handler completes the task with the first ordered button's text.
                _dialog.CancelEvent += (s, e) => { tcs.TrySetResult(buttons.OrderBy(b => !b.Value).FirstOrDefault().Key); };
                _dialog.SetCanceledOnTouchOutside(!blockOutsideTouchClose); //Bypass the native system keyboard check, watch out for orientation issue here
                // The show handler below touches the negative and neutral buttons once the dialog
                // is on screen.
                _dialog.ShowEvent += Dialog_ShowEvent;
                _dialog.Show();
            });

            // Does not return until a button handler or the cancel handler sets the result.
            return await tcs.Task;
        }

        private void Dialog_ShowEvent(object sender, EventArgs e)
        {
            (sender as AlertDialog).GetButton((int)DialogButtonType.Negative); //This forces Negative button to fire before neutral button on launch
            (sender as AlertDialog).GetButton((int)DialogButtonType.Neutral);  //Ideally the Neutral button is always on top which seems to do this anyway
        }

        /// <summary>
        /// Error-style alert with an empty title and the localized "Error_ButtonText_Ok" label as
        /// its only button.
        /// </summary>
        public Task ShowAlert(string message) => DisplayAlertAsync(string.Empty, message, AppContainer.Resolve<Shared.Providers.Language.ILanguageProvider>()["Error_ButtonText_Ok"]);

        public void DisplayToast(string message)
        {
            // Uses the application context, so no current activity is needed for a plain toast.
            Toast.MakeText(global::Android.App.Application.Context, message, ToastLength.Short).Show();
        }

        public void DisplayCustomToast(string message)
        {
            // Builds a long toast and swaps its view for CustomToastLayout. The message is written
            // into that layout's toastText TextView.
            Android.Views.LayoutInflater inflater = CrossCurrentActivity.Current.Activity.LayoutInflater;
            //Inflate the Layout
            var toast = Toast.MakeText(global::Android.App.Application.Context, message, ToastLength.Long);

            // Pins the toast to the bottom, stretched horizontally, with x offset 20 and y offset
            // 40.
            toast.SetGravity(Android.Views.GravityFlags.Bottom | Android.Views.GravityFlags.FillHorizontal, 20, 40);

            var view = inflater.Inflate(Resource.Layout.CustomToastLayout, null);

            var toastLayout = view.FindViewById<TextView>(Resource.Id.toastText);
            toastLayout.Text = message;
            toast.View = (view);

            toast.Show();
        }
    }
}
