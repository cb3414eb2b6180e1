// Stands in for the JNI glue of Mono.Android and Java.Interop (Android.Runtime, Java.Interop); nothing runs on it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1 }
    public interface IJavaObject : IDisposable { IntPtr Handle { get; } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { }
        public RegisterAttribute(string name, string signature, string connector) { }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    public class XAPeerMembers : Java.Interop.JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public struct JValue
    {
        public JValue(IntPtr value) { }
        public JValue(bool value) { }
        public JValue(IJavaObject value) { }
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text) => IntPtr.Zero;
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;
        public static void DeleteLocalRef(IntPtr handle) { }
        /// <summary>
        /// Returns the same handle here; JNI NewGlobalRef creates a distinct global reference that
        /// must later be freed with DeleteGlobalRef.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr handle) => handle;
        public static void DeleteGlobalRef(IntPtr handle) { }
        /// <summary>
        /// Returns the peer's own handle rather than a new local reference, as Mono.Android does;
        /// null still gives IntPtr.Zero.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => IntPtr.Zero;
        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => IntPtr.Zero;
        public static IntPtr GetObjectClass(IntPtr handle) => IntPtr.Zero;
        public static IntPtr GetObjectField(IntPtr handle, IntPtr fieldId) => IntPtr.Zero;
        public static void SetField(IntPtr handle, IntPtr fieldId, IntPtr value) { }
        public static IntPtr CallObjectMethod(IntPtr handle, IntPtr methodId) => IntPtr.Zero;
        public static unsafe IntPtr CallObjectMethod(IntPtr handle, IntPtr methodId, JValue* args) => IntPtr.Zero;
        public static void CallVoidMethod(IntPtr handle, IntPtr methodId) { }
        public static unsafe void CallVoidMethod(IntPtr handle, IntPtr methodId, JValue* args) { }
        public static bool CallBooleanMethod(IntPtr handle, IntPtr methodId) => false;
        /// <summary>
        /// Always true in this stub, whatever the class; JNI IsInstanceOf checks the object's
        /// actual type.
        /// </summary>
        public static bool IsInstanceOf(IntPtr handle, IntPtr kls) => true;
        public static string GetClassNameFromInstance(IntPtr handle) => null;
        public static string GetJniName(Type type) => null;
        public static Array GetArray(IntPtr arrayPtr, JniHandleOwnership transfer, Type elementType) => null;
        public static IntPtr NewArray<T>(T[] array) => IntPtr.Zero;
        public static void CopyArray<T>(IntPtr src, T[] dest) { }
        public static void CopyArray<T>(T[] src, IntPtr dest) { }
    }

    /// <summary>
    /// Hands back the delegate unchanged; Mono.Android wraps it so managed exceptions are passed to
    /// Java instead of crossing JNI.
    /// </summary>
    public static class JNINativeWrapper { public static Delegate CreateDelegate(Delegate dlg) => dlg; }

    public static class TypeManager
    {
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }
        public static string LookupTypeMapping(string[] mappings, string javaType) => null;
    }

    public static class ResourceIdManager { public static void UpdateIdValues() { } }

    public class JavaDictionary { public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null; }
    public class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => IntPtr.Zero;
    }
    public class JavaList
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IList list) => IntPtr.Zero;
    }
    public class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IList<T> list) => IntPtr.Zero;
    }
    public class JavaSet
    {
        public static ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(ICollection collection) => IntPtr.Zero;
    }
    public class JavaSet<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(ICollection<T> collection) => IntPtr.Zero;
    }
    public static class InputStreamInvoker { public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null; }
    public static class InputStreamAdapter { public static IntPtr ToLocalJniHandle(Stream stream) => IntPtr.Zero; }
}

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable { }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute { public JavaTypeParametersAttribute(string[] typeParameters) { } }

    public enum JniObjectReferenceType { Invalid }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid) { Handle = handle; }
        public IntPtr Handle { get; }
    }

    public struct JniArgumentValue
    {
        public JniArgumentValue(IntPtr value) { }
        public JniArgumentValue(bool value) { }
        public JniArgumentValue(char value) { }
        public JniArgumentValue(short value) { }
        public JniArgumentValue(int value) { }
        public JniArgumentValue(long value) { }
        public JniArgumentValue(IJavaPeerable value) { }
    }

    public sealed class JniType { public JniObjectReference PeerReference { get; } }

    public unsafe class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) { ManagedPeerType = managedPeerType; }
        public JniType JniPeerType { get; } = new JniType();
        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods();
        public JniStaticMethods StaticMethods { get; } = new JniStaticMethods();
        public JniInstanceFields InstanceFields { get; } = new JniInstanceFields();
        public JniStaticFields StaticFields { get; } = new JniStaticFields();

        /// <summary>
        /// Every invocation and field access in these nested classes returns a default value and
        /// never reaches Java, unlike Java.Interop.
        /// </summary>
        public sealed class JniInstanceMethods
        {
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public short InvokeVirtualInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
        }

        public sealed class JniStaticMethods
        {
            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) { }
            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => false;
            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => 0;
            public long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => 0;
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => default;
        }

        public sealed class JniInstanceFields
        {
            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => false;
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => 0;
            public long GetInt64Value(string encodedMember, IJavaPeerable self) => 0;
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => default;
            public void SetValue(string encodedMember, IJavaPeerable self, bool value) { }
            public void SetValue(string encodedMember, IJavaPeerable self, int value) { }
            public void SetValue(string encodedMember, IJavaPeerable self, long value) { }
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) { }
        }

        public sealed class JniStaticFields
        {
            public bool GetBooleanValue(string encodedMember) => false;
            public int GetInt32Value(string encodedMember) => 0;
            public long GetInt64Value(string encodedMember) => 0;
            public JniObjectReference GetObjectValue(string encodedMember) => default;
            public void SetValue(string encodedMember, bool value) { }
            public void SetValue(string encodedMember, int value) { }
            public void SetValue(string encodedMember, long value) { }
            public void SetValue(string encodedMember, JniObjectReference value) { }
        }
    }
}
