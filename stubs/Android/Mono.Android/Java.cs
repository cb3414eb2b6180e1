// Stands in for the Java class library bindings of Mono.Android (java.lang, java.util, java.net, java.security, javax.crypto, org.json).
using System;

namespace Java.Lang
{
    public interface ICharSequence : Android.Runtime.IJavaObject { }
    public interface IRunnable : Android.Runtime.IJavaObject { void Run(); }
    public sealed class Boolean : Object
    {
        public Boolean(bool value) { }
        public static Boolean True { get; } = new Boolean(true);
        public static Boolean False { get; } = new Boolean(false);
        /// <summary>
        /// Always false here, even for Boolean.True; Java returns the wrapped value.
        /// </summary>
        public bool BooleanValue() => false;
        public static explicit operator Boolean(bool value) => new Boolean(value);
    }
    public sealed class Integer : Object
    {
        public Integer(int value) { }
        /// <summary>
        /// Always 0 here, whatever value was wrapped; Mono.Android returns it.
        /// </summary>
        public static explicit operator int(Integer value) => 0;
        public static explicit operator Integer(int value) => new Integer(value);
    }
    public sealed class Long : Object { public static Long ValueOf(long value) => new Long(); }
    public sealed class Float : Object { }
    public sealed class Void : Object { }
    public sealed class String : Object, ICharSequence { public String(string value) { } }
    public sealed class StringBuilder : Object, ICharSequence { }
    public class RuntimeException : Exception { }
    public class IllegalStateException : Exception { public IllegalStateException(string message) : base(message) { } }
    public static class JavaSystem { public static string GetProperty(string name) => null; }
}

namespace Java.Lang.Reflect
{
    public interface IInvocationHandler : Android.Runtime.IJavaObject { Object Invoke(Object proxy, Method method, Object[] args); }
}

namespace Java.Util
{
    public class Calendar : Java.Lang.Object { }
    public class HashSet : Java.Lang.Object { }
    public class HashMap : Java.Lang.Object { public HashMap(System.Collections.IDictionary map) { } }
    public interface IMap : Android.Runtime.IJavaObject { }
    public sealed class Locale : Java.Lang.Object
    {
        public Locale(string language) { }
        public static Locale Default { get; set; }
    }
}

namespace Java.Util.Concurrent
{
    public interface IExecutor : Android.Runtime.IJavaObject { }
    public sealed class TimeUnit : Java.Lang.Enum { public static readonly TimeUnit Seconds = new(); }
    public class FutureTask : Java.Lang.Object
    {
        public FutureTask() { }
        protected FutureTask(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Net { public class Socket : Java.Lang.Object { } }
namespace Java.IO { public class File : Java.Lang.Object { } }

namespace Java.Security
{
    public interface IPrivateKey : Android.Runtime.IJavaObject { }
    public sealed class KeyPair : Java.Lang.Object { }
}

namespace Org.Json
{
    public class JSONObject : Java.Lang.Object
    {
        public JSONObject() { }
        public JSONObject(string json) { }
        public JSONObject(System.Collections.IDictionary copyFrom) { }
        public JSONObject Put(string name, Java.Lang.Object value) => this;
        public JSONObject Put(string name, long value) => this;
    }
}
