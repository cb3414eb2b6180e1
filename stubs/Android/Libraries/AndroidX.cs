// Stands in for the AndroidX bindings (AppCompat, Biometric, Core, Fragment, LocalBroadcastManager).
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public class Fragment : Java.Lang.Object
    {
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
    }
    public class DialogFragment : Fragment { }
    public abstract class FragmentTransaction : Java.Lang.Object
    {
        public abstract FragmentTransaction Replace(int containerViewId, Fragment fragment);
        public abstract int Commit();
    }
    public abstract class FragmentManager : Java.Lang.Object { public abstract FragmentTransaction BeginTransaction(); }
    public class FragmentActivity : Android.App.Activity { public virtual FragmentManager SupportFragmentManager => null; }
}

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : Fragment.App.FragmentActivity { }
    public class AlertDialog : Android.App.Dialog
    {
        protected AlertDialog(Context context) : base(context) { }
        public new class Builder : Java.Lang.Object
        {
            public Builder(Context context) { }
            public Builder SetView(View view) => this;
            public Builder SetCancelable(bool cancelable) => this;
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => this;
            public Builder SetOnCancelListener(IDialogInterfaceOnCancelListener onCancelListener) => this;
            /// <summary>
            /// Create gives null in this stub, where AndroidX builds an AlertDialog from the
            /// builder's settings.
            /// </summary>
            public AlertDialog Create() => null;
        }
    }
}

namespace AndroidX.AppCompat.Widget
{
    public class Toolbar : ViewGroup { public Toolbar(Context context) : base(context) { } public virtual string NavigationContentDescription { get; set; } }
}

namespace AndroidX.Annotations { public sealed class NonNullAttribute : Attribute { } }

namespace AndroidX.Biometric
{
    public class BiometricManager : Java.Lang.Object
    {
        public const int BiometricSuccess = 0, BiometricErrorHwUnavailable = 1, BiometricErrorNoneEnrolled = 11, BiometricErrorNoHardware = 12;
        public static BiometricManager From(Context context) => new BiometricManager();
        /// <summary>
        /// This stub always reports no hardware, whatever the argument; AndroidX reports the
        /// device's actual biometric state.
        /// </summary>
        public int CanAuthenticate(int authenticators) => BiometricErrorNoHardware;
        public static class Authenticators { public const int BiometricStrong = 15; }
    }
    public class BiometricPrompt : Java.Lang.Object
    {
        public BiometricPrompt(Fragment.App.FragmentActivity fragmentActivity, Java.Util.Concurrent.IExecutor executor, AuthenticationCallback callback) { }
        public void Authenticate(PromptInfo info) { }
        public abstract class AuthenticationCallback : Java.Lang.Object
        {
            public virtual void OnAuthenticationError(int errorCode, Java.Lang.ICharSequence errString) { }
            public virtual void OnAuthenticationSucceeded(AuthenticationResult result) { }
            public virtual void OnAuthenticationFailed() { }
        }
        public class AuthenticationResult : Java.Lang.Object { }
        public class PromptInfo : Java.Lang.Object
        {
            public class Builder : Java.Lang.Object
            {
                public Builder SetTitle(string title) => this;
                public Builder SetSubtitle(string subtitle) => this;
                public Builder SetNegativeButtonText(string negativeButtonText) => this;
                public Builder SetConfirmationRequired(bool confirmationRequired) => this;
                public Builder SetAllowedAuthenticators(int allowedAuthenticators) => this;
                public PromptInfo Build() => new PromptInfo();
            }
        }
    }
}

namespace AndroidX.Core.App
{
    public static class ActivityCompat
    {
        public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode) { }
        public static bool ShouldShowRequestPermissionRationale(Android.App.Activity activity, string permission) => false;
    }
    public class NotificationCompat : Java.Lang.Object
    {
        public const int PriorityHigh = 1;
        public abstract class Style : Java.Lang.Object { }
        public class BigTextStyle : Style { public BigTextStyle BigText(string cs) => this; }
        public class Builder : Java.Lang.Object
        {
            public Builder(Context context, string channelId) { }
            public Builder SetSmallIcon(int icon) => this;
            public Builder SetContentTitle(string title) => this;
            public Builder SetContentText(string text) => this;
            public Builder SetColorized(bool colorize) => this;
            public Builder SetStyle(Style style) => this;
            public Builder SetAutoCancel(bool autoCancel) => this;
            public Builder SetColor(int argb) => this;
            public Builder SetPriority(int pri) => this;
            public Builder SetDeleteIntent(Android.App.PendingIntent intent) => this;
            public Builder SetContentIntent(Android.App.PendingIntent intent) => this;
            public Builder SetSound(Android.Net.Uri sound) => this;
            public Builder AddAction(int icon, string title, Android.App.PendingIntent intent) => this;
            public Android.App.Notification Build() => null;
        }
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        /// <summary>
        /// This stub always answers Denied; Android answers granted or denied according to the
        /// permissions the app holds.
        /// </summary>
        public static Android.Content.PM.Permission CheckSelfPermission(Context context, string permission) => Android.Content.PM.Permission.Denied;
        public static Java.Util.Concurrent.IExecutor GetMainExecutor(Context context) => null;
    }
}

namespace AndroidX.LocalBroadcastManager.Content
{
    public class LocalBroadcastManager : Java.Lang.Object
    {
        public static LocalBroadcastManager GetInstance(Context context) => new LocalBroadcastManager();
        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) { }
    }
}

namespace Google.Android.Material.TextField { public class TextInputLayout : global::Android.Widget.LinearLayout { public TextInputLayout(Context context) : base(context) { } } }
