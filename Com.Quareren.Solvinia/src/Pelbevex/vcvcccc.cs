/*
 * Binds a Java class that managed code cannot construct directly. Instances come from the static
 * Jjj006A006A006Ajj factory or from Java, and the only constructor wraps an existing handle. Three
 * static methods call straight into Java: one takes no arguments, one turns a long into a string,
 * and one is the factory. The two virtual instance methods each have an n_ connector through which
 * Java reaches a managed override. One takes a string and a boxed Long; the other returns a boxed
 * Boolean.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Quareren.Solvinia.Pelbevex
{
    [global::Android.Runtime.Register("com/quareren/solvinia/pelbevex/vcvcccc", DoNotGenerateAcw = true)]
    public class Vcvcccc : global::Java.Lang.Object
    {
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
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// The only constructor is protected, wraps an existing reference and never creates a Java
        /// object.
        /// </summary>
        protected Vcvcccc(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccc']/method[@name='j006A006A006A006A006Ajj' and count(parameter)=0]"
        [Register("j006A006A006A006A006Ajj", "()V", "")]
        public static unsafe void J006A006A006A006A006Ajj()
        {
            // A null argument pointer is passed because the "()V" signature takes no parameters.
            _members.StaticMethods.InvokeVoidMethod("j006A006A006A006A006Ajj.()V", null);
        }

        static Delegate? cb_j006A006Aj006A006Ajj_Ljava_lang_String_Ljava_lang_Long_;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type has two object-reference inputs and a void return, matching the
        /// connector below.
        /// </summary>
        static Delegate GetJ006A006Aj006A006Ajj_Ljava_lang_String_Ljava_lang_Long_Handler() =>
            cb_j006A006Aj006A006Ajj_Ljava_lang_String_Ljava_lang_Long_ ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_J006A006Aj006A006Ajj_Ljava_lang_String_Ljava_lang_Long_);
#pragma warning restore 0169

        /// <summary>
        /// Java enters here when the method runs on an object whose managed class overrides it. The
        /// Long arrives as a Java.Lang.Long peer rather than a C# long, so a Java null stays null
        /// instead of failing to unbox.
        /// </summary>
        static void n_J006A006Aj006A006Ajj_Ljava_lang_String_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.Vcvcccc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.J006A006Aj006A006Ajj(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccc']/method[@name='j006A006Aj006A006Ajj' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Long']]"
        [Register("j006A006Aj006A006Ajj", "(Ljava/lang/String;Ljava/lang/Long;)V", "GetJ006A006Aj006A006Ajj_Ljava_lang_String_Ljava_lang_Long_Handler")]
        public virtual unsafe void J006A006Aj006A006Ajj(string? p0, global::Java.Lang.Long? p1)
        {
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_p0);
                // The boxed Long crosses as an object reference, and a null p1 becomes a zero
                // handle. Its reference belongs to p1, so the finally keeps p1 alive instead of
                // deleting anything.
                __args [1] = new JniArgumentValue(p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("j006A006Aj006A006Ajj.(Ljava/lang/String;Ljava/lang/Long;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p1);
            }
        }

        static Delegate? cb_j006Aj006A006A006Ajj;
#pragma warning disable 0169
        /// <summary>
        /// No argument references: the delegate takes only env and this and returns one object
        /// reference.
        /// </summary>
        static Delegate GetJ006Aj006A006A006AjjHandler() =>
            cb_j006Aj006A006A006Ajj ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_J006Aj006A006A006Ajj);
#pragma warning restore 0169

        static IntPtr n_J006Aj006A006A006Ajj(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.Vcvcccc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Gives Java a fresh local reference to the returned Boolean, or a zero handle when
            // the override returns null.
            var __ret = JNIEnv.ToLocalJniHandle(__this.J006Aj006A006A006Ajj());
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccc']/method[@name='j006Aj006A006A006Ajj' and count(parameter)=0]"
        [Register("j006Aj006A006A006Ajj", "()Ljava/lang/Boolean;", "GetJ006Aj006A006A006AjjHandler")]
        public virtual unsafe global::Java.Lang.Boolean? J006Aj006A006A006Ajj()
        {
            // Java may return null for a boxed Boolean, so callers must check the result before
            // reading its value. TransferLocalRef leaves releasing the returned reference to
            // GetObject.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(_members.InstanceMethods.InvokeVirtualObjectMethod("j006Aj006A006A006Ajj.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccc']/method[@name='jj006A006A006A006Ajj' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("jj006A006A006A006Ajj", "(J)Ljava/lang/String;", "")]
        public static unsafe string? Jj006A006A006A006Ajj(long p0)
        {
            // A primitive long travels by value in the argument slot, so there is no reference to
            // create or delete and no try/finally.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue(p0);
            return JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("jj006A006A006A006Ajj.(J)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccc']/method[@name='jjj006A006A006Ajj' and count(parameter)=0]"
        [Register("jjj006A006A006Ajj", "()Lcom/quareren/solvinia/pelbevex/vcvcccc;", "")]
        public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Vcvcccc? Jjj006A006A006Ajj()
        {
            // This is the usual way managed code obtains a Vcvcccc. A null Java result gives null,
            // and TransferLocalRef hands the local reference to GetObject.
            return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvcccc>(_members.StaticMethods.InvokeObjectMethod("jjj006A006A006Ajj.()Lcom/quareren/solvinia/pelbevex/vcvcccc;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/quareren/solvinia/pelbevex/vcvcccc", typeof(Vcvcccc));
    }
}
