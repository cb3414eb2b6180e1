// Stands in for Android's AlertDialog and Toast: alerts show on the text screen and wait for the user's choice.
using PeltaLio.Shared;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PeltaLio.Device.Platform
{
    public class AlertProvider : IAlertProvider
    {
        Task<string> _open;

        public AlertProvider(ISession session) => session.Expired += (sender, e) => Screen.Dismiss(_open);

        public Task DisplayAlertAsync(string title, string message, string acceptButtonText) =>
            DisplayAlertAsync(title, message, new Dictionary<string, bool> { { acceptButtonText, true } });

        public async Task<bool> DisplayAlertAsync(string title, string message, string acceptButtonText, string cancelButtonText) =>
            (await DisplayAlertAsync(title, message, new Dictionary<string, bool> { { cancelButtonText, true }, { acceptButtonText, true } })) == acceptButtonText;

        public async Task<string> DisplayAlertAsync(string title, string message, Dictionary<string, bool> buttons, bool blockOutsideTouchClose = false)
        {
            if (buttons == null)
                return null;
            AppContainer.Resolve<INavigationProvider>().CurrentViewModel.IsCommandExecuting = false;
            Screen.Dismiss(_open);
            var shown = buttons.OrderBy(b => !b.Value).Take(3).Select(b => b.Key).ToArray();
            var choice = await (_open = Screen.Ask(title, message, shown));
            // An alert dismissed with back answers with its first button, as on Android.
            return choice ?? shown[0];
        }

        public Task ShowAlert(string message) => DisplayAlertAsync(null, message, AppContainer.Resolve<ILanguageProvider>()["Caps_OK_Button_Text"]);

        public void DisplayToast(string message) => Screen.Notice("toast: " + message);

        public void DisplayCustomToast(string message) => Screen.Notice("toast: " + message);
    }
}
