// Stands in for Android.Content and Android.App of Mono.Android (contexts, intents, receivers, activities, dialogs, notifications).
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Content;
using Android.Content.PM;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification", AccessibilityService = "accessibility";
        public virtual Res.Resources Resources => null;
        public virtual PM.PackageManager PackageManager => null;
        public virtual string PackageName => null;
        public virtual Res.AssetManager Assets => null;
        public virtual ContentResolver ContentResolver => null;
        /// <summary>
        /// This always gives null, unlike Android, which returns the named system service.
        /// </summary>
        public virtual Java.Lang.Object GetSystemService(string name) => null;
        public virtual void StartActivity(Intent intent) { }
        /// <summary>
        /// The configuration is ignored and the same context comes back, unlike Android, which
        /// returns a new context with the override applied.
        /// </summary>
        public virtual Context CreateConfigurationContext(Res.Configuration overrideConfiguration) => this;
        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter, string broadcastPermission, Handler scheduler) => null;
        public virtual void UnregisterReceiver(BroadcastReceiver receiver) { }
        public virtual ComponentName StartService(Intent service) => null;
        public virtual bool StopService(Intent name) => false;
        /// <summary>
        /// Every permission reads as granted here, unlike Android, which reports the real grant
        /// state.
        /// </summary>
        public virtual PM.Permission CheckSelfPermission(string permission) => PM.Permission.Granted;
        public virtual PM.Permission CheckCallingOrSelfPermission(string permission) => PM.Permission.Granted;
        public Graphics.Drawables.Drawable GetDrawable(int id) => null;
    }
    public class ContextWrapper : Context { protected virtual void AttachBaseContext(Context @base) { } }
    public sealed class ComponentName : Java.Lang.Object { }
    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW", CategoryDefault = "android.intent.category.DEFAULT",
            CategoryBrowsable = "android.intent.category.BROWSABLE", CategoryLauncher = "android.intent.category.LAUNCHER";
        public Intent() { }
        /// <summary>
        /// The action is dropped, so Action stays null, unlike Android, where this constructor sets
        /// it.
        /// </summary>
        public Intent(string action) { }
        public Intent(string action, Net.Uri uri) { }
        public Intent(Context packageContext, Type type) { }
        public string Action { get; set; }
        public Bundle Extras => null;
        /// <summary>
        /// Extras are not stored here, so the getters below give null, the default or false, unlike
        /// Android, which returns what was put.
        /// </summary>
        public Intent PutExtra(string name, string value) => this;
        public Intent PutExtra(string name, int value) => this;
        public string GetStringExtra(string name) => null;
        public int GetIntExtra(string name, int defaultValue) => defaultValue;
        public byte[] GetByteArrayExtra(string name) => null;
        public bool HasExtra(string name) => false;
        public Intent AddFlags(ActivityFlags flags) => this;
        public Intent SetFlags(ActivityFlags flags) => this;
        public Intent AddCategory(string category) => this;
        public Intent SetAction(string action) => this;
        public Intent SetData(Net.Uri data) => this;
    }
    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter() { }
        public IntentFilter(string action) { }
        public void AddAction(string action) { }
    }
    public abstract class BroadcastReceiver : Java.Lang.Object { public abstract void OnReceive(Context context, Intent intent); }
    [Flags] public enum ActivityFlags { NewTask = 0x10000000, ReorderToFront = 0x20000, ResetTaskIfNeeded = 0x200000, SingleTop = 0x20000000 }
    public interface IDialogInterface : IJavaObject { }
    public interface IDialogInterfaceOnCancelListener : IJavaObject { void OnCancel(IDialogInterface dialog); }
    public class DialogClickEventArgs : EventArgs { }
    public enum DialogButtonType { Neutral = -3, Negative = -2 }
    public interface ISharedPreferences : IJavaObject { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute { public string Name { get; set; } public bool Enabled { get; set; } }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public Configuration Configuration => null;
        public Util.DisplayMetrics DisplayMetrics => null;
        /// <summary>
        /// This always gives 0 here, which is what Android returns only when no such resource
        /// exists.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage) => 0;
        public int GetDimensionPixelSize(int id) => 0;
    }
    public class Configuration : Java.Lang.Object
    {
        public Configuration() { }
        public Configuration(Configuration o) { }
        public float FontScale { get; set; }
    }
    public sealed class AssetManager : Java.Lang.Object { }
}

namespace Android.Content.PM
{
    public abstract class PackageManager : Java.Lang.Object { public abstract Intent GetLaunchIntentForPackage(string packageName); }
    public enum Permission { Denied = -1, Granted = 0 }
    [Flags] public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }
    public enum ScreenOrientation { Landscape = 0, Portrait = 1, User = 2 }
}

namespace Android.App
{
    public class Activity : Content.ContextWrapper
    {
        public virtual Views.Window Window => null;
        public virtual Application Application => null;
        public virtual ScreenOrientation RequestedOrientation { get; set; }
        public virtual bool IsFinishing => false;
        public virtual Intent Intent { get; set; }
        public virtual void SetTheme(int resid) { }
        public virtual void Finish() { }
        public virtual void FinishAffinity() { }
        public virtual Views.LayoutInflater LayoutInflater => null;
        public virtual bool MoveTaskToBack(bool nonRoot) => false;
        public virtual void StartActivityForResult(Intent intent, int requestCode) { }
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        public virtual void OnBackPressed() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Content.PM.Permission[] grantResults) { }
    }
    public class Application : Content.ContextWrapper { public static Context Context => null; }
    public class Dialog : Java.Lang.Object, Content.IDialogInterface
    {
        public Dialog(Context context) { }
        public Dialog(Context context, int themeResId) { }
        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        protected Dialog(Context context, bool cancelable, Content.IDialogInterfaceOnCancelListener cancelListener) { }
        protected Dialog(Context context, bool cancelable, EventHandler cancelHandler) { }
        public virtual Views.Window Window => null;
        public virtual Views.View FindViewById(int id) => null;
        public virtual void Show() { }
        public virtual void Hide() { }
        public virtual void Dismiss() { }
        public virtual bool RequestWindowFeature(int featureId) => true;
        public virtual void SetContentView(Views.View view) { }
        public virtual void SetCanceledOnTouchOutside(bool cancel) { }
        public virtual void OnBackPressed() { }
        public event EventHandler ShowEvent;
        public event EventHandler CancelEvent;
    }
    public class AlertDialog : Dialog
    {
        protected AlertDialog(Context context) : base(context) { }
        public Widget.Button GetButton(int whichButton) => null;
        public class Builder : Java.Lang.Object
        {
            public Builder(Context context) { }
            public Builder SetTitle(string title) => this;
            public Builder SetMessage(string message) => this;
            public Builder SetPositiveButton(string text, EventHandler<Content.DialogClickEventArgs> handler) => this;
            public Builder SetNegativeButton(string text, EventHandler<Content.DialogClickEventArgs> handler) => this;
            public Builder SetNeutralButton(string text, EventHandler<Content.DialogClickEventArgs> handler) => this;
            /// <summary>
            /// This gives null, unlike Android, which returns the built dialog.
            /// </summary>
            public AlertDialog Create() => null;
        }
    }
    public abstract class Service : Content.ContextWrapper
    {
        public abstract IBinder OnBind(Intent intent);
        public virtual void OnTaskRemoved(Intent rootIntent) { }
        public void StopSelf() { }
    }
    public class NotificationManager : Java.Lang.Object
    {
        public void Notify(string tag, int id, Notification notification) { }
        public void Cancel(string tag, int id) { }
        public void CreateNotificationChannel(NotificationChannel channel) { }
    }
    public sealed class Notification : Java.Lang.Object { }
    public sealed class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance) { }
        public string Description { get; set; }
        public NotificationVisibility LockscreenVisibility { get; set; }
        public void EnableVibration(bool vibration) { }
        public void SetShowBadge(bool showBadge) { }
    }
    public enum NotificationImportance { High = 4 }
    public enum NotificationVisibility { Public = 1 }
    public sealed class PendingIntent : Java.Lang.Object
    {
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => null;
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => null;
    }
    [Flags] public enum PendingIntentFlags { OneShot = 0x40000000, CancelCurrent = 0x10000000, Immutable = 0x4000000 }
    public enum LaunchMode { SingleTop = 1 }
    public enum Result { Ok = -1 }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute { public string Name { get; set; } public bool Exported { get; set; } }
}
