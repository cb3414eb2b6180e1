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
