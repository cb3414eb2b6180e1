// Stands in for Android.Content of Mono.Android (contexts, intents, receivers).
namespace Android.Content
{
    public abstract class Context : Java.Lang.Object { }
}
