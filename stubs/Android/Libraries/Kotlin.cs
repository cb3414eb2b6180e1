// Stands in for the Kotlin standard library and kotlinx.coroutines bindings (Xamarin.Kotlin.StdLib, Xamarin.KotlinX.Coroutines).
namespace Kotlin.Jvm.Internal { public sealed class DefaultConstructorMarker : Java.Lang.Object { } }
namespace Xamarin.KotlinX.Coroutines.Flow { public interface IFlow : Android.Runtime.IJavaObject { } }
