/*
 * Exposes a Java class to C# as a managed peer. Each method turns its arguments into JNI values,
 * calls the Java method named by a "name.(signature)" key through the shared _members table, and
 * converts the returned reference into a .NET string or bool. Local references a call creates are
 * deleted in a finally block, and Java-object arguments are kept alive until the call returns. The
 * three virtual methods each pair with a static n_ connector. Java reaches that connector, through
 * the handler getter named in the Register attribute, when a managed subclass overrides the
 * method. The two static methods have no connector.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Quareren.Solvinia.Pelbevex
{
    /// <summary>
    /// DoNotGenerateAcw marks the Java class as already existing, so no Android callable wrapper is
    /// emitted for this type itself. The JNI name here must match the one given to _members.
    /// </summary>
    [global::Android.Runtime.Register("com/quareren/solvinia/pelbevex/vccvvvc", DoNotGenerateAcw = true)]
    public class Vccvvvc : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvvc']/field[@name='n006E006Enn006En']"
        [Register("n006E006Enn006En")]
        public const string N006E006Enn006En = "trsp";

        /// <summary>
        /// The raw JNI class handle comes from _members. The new modifier hides the base class_ref,
        /// so code naming this type gets this Java class rather than java.lang.Object.
        /// </summary>
        internal static new nint class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass
        {
            // ThresholdClass and ThresholdType report the Java class and managed type this binding
            // stands for. The Java.Lang.Object base uses them to tell an instance of this exact
            // type from an instance of a managed subclass.
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one. The runtime uses it when a JNI
        /// handle must surface as this type, as in the connectors' GetObject calls. transfer
        /// decides whether the new peer takes over the reference.
        /// </summary>
        protected Vccvvvc(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvvc']/constructor[@name='vccvvvc' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe Vccvvvc() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given a zero handle, so a nonzero Handle means a Java
            // object is already bound to this peer. Going on would create a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() rather than typeof(Vccvvvc) gives a managed subclass a Java object of its
            // own wrapper class. That is what lets Java's calls to overridden methods reach the n_
            // connectors.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle must be bound before FinishCreateInstance, which receives this to
            // complete construction with the "()V" signature. TransferLocalRef makes the peer own,
            // and later release, the local reference returned by the start step.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate? cb_a00610061aa0061aa_Landroid_content_SharedPreferences_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// This getter is reached by name from the Register attribute's third argument, not called
        /// in this class, so the unused-member warning is switched off around it. It builds the
        /// delegate on first use and reuses it afterwards. The cast matches the connector's shape:
        /// env and this pointers, two object references in, one object reference out.
        /// </summary>
        static Delegate GetA00610061aa0061aa_Landroid_content_SharedPreferences_Ljava_lang_String_Handler() =>
            cb_a00610061aa0061aa_Landroid_content_SharedPreferences_Ljava_lang_String_ ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_A00610061aa0061aa_Landroid_content_SharedPreferences_Ljava_lang_String_);
#pragma warning restore 0169

        /// <summary>
        /// Java enters here when the method runs on an object whose managed class overrides
        /// A00610061aa0061aa. The connector rebuilds the receiver and arguments from their handles
        /// and returns the result as a new local string reference. DoNotTransfer is used because
        /// argument references belong to the calling JNI frame.
        /// </summary>
        static IntPtr n_A00610061aa0061aa_Landroid_content_SharedPreferences_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // The trailing ! only silences the nullable warning and checks nothing. A null p0 from
            // Java reaches the virtual method as null.
            var __this = global::Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.Vccvvvc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = Android.Runtime.JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // A null result becomes a zero handle, which Java sees as a null String.
            var __ret = JNIEnv.NewString(__this.A00610061aa0061aa(p0, p1));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvvc']/method[@name='a00610061aa0061aa' and count(parameter)=2 and parameter[1][@type='android.content.SharedPreferences'] and parameter[2][@type='java.lang.String']]"
        [Register("a00610061aa0061aa", "(Landroid/content/SharedPreferences;Ljava/lang/String;)Ljava/lang/String;", "GetA00610061aa0061aa_Landroid_content_SharedPreferences_Ljava_lang_String_Handler")]
        public virtual unsafe string? A00610061aa0061aa(global::Android.Content.ISharedPreferences? p0, string? p1)
        {
            // The reference is created before the try, so the finally only deletes one that
            // exists. A null p1 gives a zero handle.
            var native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // An ISharedPreferences passed here must be a Java.Lang.Object peer. A purely
                // managed implementation of the interface fails this cast with
                // InvalidCastException. Null goes across as a zero handle.
                __args [0] = new JniArgumentValue(p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args [1] = new JniArgumentValue(native_p1);
                // _members caches the method lookup behind this key. On a plain Vccvvvc the call
                // dispatches virtually in Java. When a subclass override calls base, the call
                // reaches the Java implementation directly instead of looping back through the
                // connector.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("a00610061aa0061aa.(Landroid/content/SharedPreferences;Ljava/lang/String;)Ljava/lang/String;", this, __args);
                // TransferLocalRef frees the returned reference once it has been read into a .NET
                // string. A null Java result gives null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                // Keeps the managed peer reachable until the Java call ends, so its finalizer
                // cannot release the handle that __args still holds.
                GC.KeepAlive(p0);
            }
        }

        static Delegate? cb_a0061a0061a0061aa_Landroid_content_Context_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetA0061a0061a0061aa_Landroid_content_Context_Ljava_lang_String_Ljava_util_List_Handler() =>
            cb_a0061a0061a0061aa_Landroid_content_Context_Ljava_lang_String_Ljava_util_List_ ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_L)n_A0061a0061a0061aa_Landroid_content_Context_Ljava_lang_String_Ljava_util_List_);
#pragma warning restore 0169

        static IntPtr n_A0061a0061a0061aa_Landroid_content_Context_Ljava_lang_String_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.Vccvvvc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = Android.Runtime.JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Android.Runtime.JavaList<string>.FromJniHandle(native_p2, JniHandleOwnership.DoNotTransfer)!;
            var __ret = JNIEnv.NewString(__this.A0061a0061a0061aa(p0, p1, p2));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvvc']/method[@name='a0061a0061a0061aa' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List']]"
        [Register("a0061a0061a0061aa", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/List;)Ljava/lang/String;", "GetA0061a0061a0061aa_Landroid_content_Context_Ljava_lang_String_Ljava_util_List_Handler")]
        public virtual unsafe string? A0061a0061a0061aa(global::Android.Content.Context? p0, string? p1, global::System.Collections.Generic.IList<string?>? p2)
        {
            var native_p1 = JNIEnv.NewString(p1);
            // Yields a local reference for p2 as a java.util.List, which the finally deletes just
            // as it deletes the string's reference.
            var native_p2 = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle(p2);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue(p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args [1] = new JniArgumentValue(native_p1);
                __args [2] = new JniArgumentValue(native_p2);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("a0061a0061a0061aa.(Landroid/content/Context;Ljava/lang/String;Ljava/util/List;)Ljava/lang/String;", this, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                // Only the references made here are deleted. p0 and p2 own their handles, so they
                // are kept alive rather than freed.
                JNIEnv.DeleteLocalRef(native_p2);
                GC.KeepAlive(p0);
                GC.KeepAlive(p2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvvc']/method[@name='a0061aaa0061aa' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("a0061aaa0061aa", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? A0061aaa0061aa(string? p0)
        {
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_p0);
                // Dispatched through StaticMethods with no receiver, so it runs the Java class's
                // own code and there is nothing to override.
                var __rm = _members.StaticMethods.InvokeObjectMethod("a0061aaa0061aa.(Ljava/lang/String;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate? cb_aaa0061a0061aa_Landroid_content_SharedPreferences_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetAaa0061a0061aa_Landroid_content_SharedPreferences_Ljava_lang_String_Ljava_util_List_Handler() =>
            cb_aaa0061a0061aa_Landroid_content_SharedPreferences_Ljava_lang_String_Ljava_util_List_ ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_Z)n_Aaa0061a0061aa_Landroid_content_SharedPreferences_Ljava_lang_String_Ljava_util_List_);
#pragma warning restore 0169

        /// <summary>
        /// Hands Java a jboolean straight from the managed override, so unlike the string
        /// connectors it makes no local reference to return.
        /// </summary>
        static bool n_Aaa0061a0061aa_Landroid_content_SharedPreferences_Ljava_lang_String_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.Vccvvvc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = Android.Runtime.JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Android.Runtime.JavaList<string>.FromJniHandle(native_p2, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.Aaa0061a0061aa(p0, p1, p2);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvvc']/method[@name='aaa0061a0061aa' and count(parameter)=3 and parameter[1][@type='android.content.SharedPreferences'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List']]"
        [Register("aaa0061a0061aa", "(Landroid/content/SharedPreferences;Ljava/lang/String;Ljava/util/List;)Z", "GetAaa0061a0061aa_Landroid_content_SharedPreferences_Ljava_lang_String_Ljava_util_List_Handler")]
        public virtual unsafe bool Aaa0061a0061aa(global::Android.Content.ISharedPreferences? p0, string? p1, global::System.Collections.Generic.IList<string?>? p2)
        {
            var native_p1 = JNIEnv.NewString(p1);
            var native_p2 = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle(p2);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue(p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args [1] = new JniArgumentValue(native_p1);
                __args [2] = new JniArgumentValue(native_p2);
                // The finally still runs after the boolean is obtained and before it is returned.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("aaa0061a0061aa.(Landroid/content/SharedPreferences;Ljava/lang/String;Ljava/util/List;)Z", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
                GC.KeepAlive(p0);
                GC.KeepAlive(p2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvvc']/method[@name='aaaaa0061aa' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("aaaaa0061aa", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? Aaaaa0061aa(string? p0)
        {
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("aaaaa0061aa.(Ljava/lang/String;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// This is the per-class table of the Java class handle and cached method IDs, read by
        /// every property and call above. Its JNI name must match the class's Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/quareren/solvinia/pelbevex/vccvvvc", typeof(Vccvvvc));
    }
}
