using System.Collections.Generic;
using System.IO;
using System.Threading;
using PeltaLio.Device;
using PeltaLio.Shared;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers.Language;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PeltaLio.Tests
{
    /// <summary>Starts the bank stand-in once, and the app afresh for each test on the stand-in phone with empty storage.</summary>
    public abstract class PhoneTest
    {
        static readonly string Bank = Phone.StartBank();
        static readonly string Storage = Path.Combine(Path.GetTempPath(), "peltalio-phone-" + System.Environment.ProcessId);

        protected PhoneTest(IDictionary<AppSettingName, string> settings = null, string bank = null)
        {
            if (Directory.Exists(Storage)) Directory.Delete(Storage, true);
            Phone.Start(bank ?? Bank, Storage, settings);
        }

        /// <summary>The app's text for a language key, or the key where it has none (as the Translate markup shows it).</summary>
        protected static string Text(string key) => AppContainer.Resolve<ILanguageProvider>()[key] is { Length: > 0 } text ? text : key;

        /// <summary>Does a command on the first element showing the text (or so named).</summary>
        protected static string On(string verb, string text, string value = "")
        {
            var number = Screen.Find(text);
            Assert.True(number > 0, text + " is not on the screen:\n" + Screen.Render());
            return Screen.Do($"{verb} {number} {value}");
        }

        protected static string Tap(string key) => On("tap", Text(key));

        protected static string Choose(string key) => Screen.Do("choose " + Text(key));

        /// <summary>Signs in with the user id, password and the passcode texted to the phone ending in the given digits, declining biometric sign-in.</summary>
        protected static string SignIn(string userId = "jmorgan", string password = "Maple!4821", bool remember = false, string phone = "4417")
        {
            EnterPassword(userId, password, remember);
            return EnterTextedPasscode(phone);
        }

        protected static string EnterPassword(string userId, string password, bool remember = false)
        {
            On("type", Text("Login_UserNamePlaceholder"), userId);
            On("type", Text("Login_PasswordPlaceholder"), password);
            if (remember) On("tap", "RememberUsernameSwitch");
            return Tap("Login_Login");
        }

        protected static string EnterTextedPasscode(string phone = "4417")
        {
            StepUp(phone);
            return Tap("BiometricID_ModalPopUp_CancelButton");
        }

        /// <summary>The identity check by a passcode texted to the phone ending in the given digits.</summary>
        protected static string StepUp(string phone = "4417")
        {
            On("tap", phone);
            Tap("OTP_ConfirmIdentity_ButtonSend");
            Screen.Do("choose Allow");
            return Tap("MFA_Submit");
        }

        /// <summary>The screen once it shows the text, looking every half second for up to the given seconds.</summary>
        protected static string Until(string text, int seconds)
        {
            var screen = Screen.Render();
            for (var i = 0; i < seconds * 2 && !screen.Contains(text); i++)
            {
                Thread.Sleep(500);
                screen = Screen.Render();
            }
            return screen;
        }

        protected static string SignOut()
        {
            Screen.Do("menu");
            Tap("MenuLogOut");
            return Choose("MenuLogOut");
        }
    }
}
