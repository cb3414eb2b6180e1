// Stands in for Android.Content and Android.App of Mono.Android (contexts, intents, activities, receivers).
namespace Android.Content
{
    public abstract class Context : Java.Lang.Object { }
    public class ContextWrapper : Context { }
    public class Intent : Java.Lang.Object { }
    public interface ISharedPreferences : Android.Runtime.IJavaObject { }
}
namespace Android.App
{
    public class Activity : Android.Content.ContextWrapper { }
}
namespace Android.Content.PM { public abstract class PackageManager : Java.Lang.Object { } }
namespace Android.Provider { public sealed class Settings : Java.Lang.Object { } }
namespace Android.Views { public class View : Java.Lang.Object { } }
namespace Android.Widget { public class TextView : Android.Views.View { } }
