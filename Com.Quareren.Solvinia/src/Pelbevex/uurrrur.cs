/*
 * Binds the managed type Uurrrur to the Java class registered under the same name, so managed code
 * can construct it and call three of its Java methods. Calls go one way through _members, which
 * resolves the Java class and method IDs. Calls come the other way through the static n_
 * callbacks, which the runtime reaches via the Get…Handler methods named in each Register
 * attribute. Each outgoing call turns managed arguments into JNI references, makes a virtual Java
 * call, and releases any local references it created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex
{
    /// <summary>
    /// DoNotGenerateAcw tells the build to bind to the existing Java class instead of producing a
    /// Java wrapper for this type.
    /// </summary>
    [Register("com/quareren/solvinia/pelbevex/uurrrur", DoNotGenerateAcw = true)]
    public class Uurrrur : Uuruuur
    {
        /// <summary>
        /// These delegate fields start null and are filled on first request by their handler
        /// getters, so each marshalling delegate is built at most once per process.
        /// </summary>
        static Delegate cb_k006Bk006B006Bkk;
        static Delegate cb_kk006B006B006Bkk_Ljava_util_Map_;
        static Delegate cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;

        /// <summary>
        /// Looks up the Java class and the constructor and method IDs by the JNI signatures passed
        /// to the calls below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/quareren/solvinia/pelbevex/uurrrur", typeof(Uurrrur));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
        /// javaReference.
        /// </summary>
        protected Uurrrur(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(J)V", "")]
        public unsafe Uurrrur(long p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists, for example when Java itself
            // is creating this instance, so a second Java object must not be made.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            // The steps run in order: StartCreateInstance makes the Java object, SetHandle takes
            // ownership of the returned local reference, and FinishCreateInstance completes the
            // constructor call with the same args.
            var reference = _members.InstanceMethods.StartCreateInstance("(J)V", GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(J)V", this, args);
        }

        /// <summary>
        /// The runtime calls this when a Java override of k006Bk006B006Bkk has to reach managed
        /// code.
        /// </summary>
        static Delegate GetK006Bk006B006BkkHandler()
        {
            if (cb_k006Bk006B006Bkk == null)
                cb_k006Bk006B006Bkk = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_K006Bk006B006Bkk));
            return cb_k006Bk006B006Bkk;
        }

        static IntPtr n_K006Bk006B006Bkk(IntPtr jnienv, IntPtr native__this)
        {
            // The incoming this reference belongs to the Java caller, so it is not transferred and
            // is not freed here.
            var self = Java.Lang.Object.GetObject<Uurrrur>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The result goes back to Java as a new local reference; a null result gives a null
            // reference.
            return JNIEnv.ToLocalJniHandle(self.K006Bk006B006Bkk());
        }

        [Register("k006Bk006B006Bkk", "()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", "GetK006Bk006B006BkkHandler")]
        public override unsafe Uuruuur.Urruuur K006Bk006B006Bkk()
        {
            // This is a virtual call, so a Java subclass override runs instead of the base method.
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("k006Bk006B006Bkk.()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", this, null);
            // TransferLocalRef makes the wrapper own the returned local reference, so no extra
            // DeleteLocalRef is needed.
            return Java.Lang.Object.GetObject<Uuruuur.Urruuur>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetKk006B006B006Bkk_Ljava_util_Map_Handler()
        {
            if (cb_kk006B006B006Bkk_Ljava_util_Map_ == null)
                cb_kk006B006B006Bkk_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Kk006B006B006Bkk_Ljava_util_Map_));
            return cb_kk006B006B006Bkk_Ljava_util_Map_;
        }

        static void n_Kk006B006B006Bkk_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<Uurrrur>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The map handle stays owned by the Java caller, so it is wrapped without transfer.
            var p0 = JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            self.Kk006B006B006Bkk(p0);
        }

        [Register("kk006B006B006Bkk", "(Ljava/util/Map;)V", "GetKk006B006B006Bkk_Ljava_util_Map_Handler")]
        public override unsafe void Kk006B006B006Bkk(IDictionary<string, string> p0)
        {
            // This creates a local reference that has to be released on every path, including when
            // the Java call throws.
            IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("kk006B006B006Bkk.(Ljava/util/Map;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                // Keeps p0 reachable until the Java call has returned.
                GC.KeepAlive(p0);
            }
        }

        static Delegate GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler()
        {
            if (cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ == null)
                cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_));
            return cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;
        }

        static void n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var self = Java.Lang.Object.GetObject<Uurrrur>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Uuuruur>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JavaDictionary<string, string>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
            self.Kkk006B006Bkk(p0, p1);
        }

        [Register("kkk006B006Bkk", "(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", "GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler")]
        public override unsafe void Kkk006B006Bkk(Uuuruur p0, IDictionary<string, string> p1)
        {
            IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null p0 is passed to Java as a null reference, not as an error.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("kkk006B006Bkk.(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", this, args);
            }
            finally
            {
                // Only native_p1 is deleted, because p0.Handle still belongs to the p0 wrapper.
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }
    }
}
