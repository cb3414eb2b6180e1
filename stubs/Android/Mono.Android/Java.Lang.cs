// Stands in for the Java peer base classes of Mono.Android (Java.Lang.Object, Enum, Throwable, Exception, Class).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IJavaObject, IJavaPeerable
    {
        public Object() { }
        public Object(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }
        public IntPtr Handle { get; private set; }
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) => Handle = value;
        public virtual JniPeerMembers JniPeerMembers => null;
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();
        /// <summary>
        /// Null in this stub; Mono.Android returns the object's Java class.
        /// </summary>
        public Class Class => null;
        public void Dispose() => Dispose(true);
        protected virtual void Dispose(bool disposing) { }
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class => null;
        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => null;
        public static implicit operator Object(bool value) => new Boolean(value);
        public static implicit operator Object(string value) => new String(value);
        /// <summary>
        /// Always 0 here; Mono.Android converts the wrapped Java Integer to its value.
        /// </summary>
        public static explicit operator int(Object value) => 0;
    }

    public abstract class Enum : Object
    {
        protected Enum() { }
        public string Name() => null;
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public Throwable(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }
        public IntPtr Handle { get; private set; }
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) => Handle = value;
        public virtual JniPeerMembers JniPeerMembers => null;
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();
        public void Dispose() => Dispose(true);
        protected virtual void Dispose(bool disposing) { }
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public sealed class Class : Object
    {
        public Reflect.Method GetMethod(string name, params Class[] parameterTypes) => null;
    }
}

namespace Java.Lang.Reflect
{
    public sealed class Method : Object { public Object Invoke(Object receiver, params Object[] args) => null; }
    public sealed class Field : Object { }
}
