/*
 * Binds the Java class com/quareren/solvinia/pelbevex/uuuuurr to a managed type derived from
 * Uuruuur, so managed code can read and write its two string fields, construct it with a long and
 * two booleans, and call five of its methods over JNI. Every access goes through the one static
 * _members table, which looks up fields, constructors and methods by "name.signature" ids. Calls
 * run in both directions. The public methods invoke the Java methods virtually. The static n_
 * callbacks carry Java calls back into managed overrides; their delegates come from the
 * Get...Handler methods named in each Register attribute. Java local references made for strings
 * and maps are deleted in finally blocks once each call ends.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Quareren.Solvinia.Pelbevex
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='uuuuurr']"
    [global::Android.Runtime.Register("com/quareren/solvinia/pelbevex/uuuuurr", DoNotGenerateAcw = true)]
    public class Uuuuurr : global::Com.Quareren.Solvinia.Pelbevex.Uuruuur
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='uuuuurr']/field[@name='uuuu00750075u']"
        [Register("uuuu00750075u")]
        public string Uuuu00750075u
        {
            // The field value comes back as a Java local reference; TransferLocalRef lets
            // GetString release that reference after converting it, so repeated reads do not fill
            // the JNI local reference table.
            get
            {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("uuuu00750075u.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // NewString creates a Java local reference holding a copy of the managed string;
                // the field keeps its own reference on the Java side, so this local one is only
                // needed until SetValue returns.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("uuuu00750075u.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    // Deleted in finally so the local reference is freed even when SetValue
                    // throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='uuuuurr']/field[@name='u007500750075u0075u']"
        [Register("u007500750075u0075u")]
        public string U007500750075u0075u
        {
            // Same read path as Uuuu00750075u, against the other field id; the Java String result
            // is converted and its local reference released in one step.
            get
            {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("u007500750075u0075u.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Same write pattern as the first field: a temporary local reference that lives
                // only for the SetValue call.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("u007500750075u0075u.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }


        /// <summary>
        /// JNI handle of the Java class behind this binding, read from _members; internal, so only
        /// this assembly can use it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's own member table, so lookups made through the Uuruuur base type
        /// resolve against uuuuurr and not against the base's Java class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType describe this binding's Java class and managed type to
        /// the base class; both are read from _members, so they always agree with every other
        /// lookup in this type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer tells the base whether this wrapper
        /// takes over the given reference or leaves it with the caller.
        /// </summary>
        protected Uuuuurr(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='uuuuurr']/constructor[@name='uuuuurr' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
        [Register (".ctor", "(JZZ)V", "")]
        public unsafe Uuuuurr (long p0, bool p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When the Java side creates the object first and a handle is already bound before
            // this body runs, no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // "(JZZ)V" is the JNI signature of the Java constructor taking a long and two
            // booleans, matching the three argument slots filled below.
            const string __id = "(JZZ)V";
            var __args = stackalloc JniArgumentValue[3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            // Passing GetType() lets a managed subclass get its own Java counterpart instead of a
            // plain uuuuurr.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            // SetHandle takes over the local reference and must run before FinishCreateInstance,
            // so this object is already bound to the new Java instance if the Java constructor
            // calls back into managed code.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of I00690069i00690069i; it is created on
        /// first request and then reused.
        /// </summary>
        static Delegate cb_i00690069i00690069i;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of I00690069i00690069i; the runtime requests it when a
        /// managed subclass overrides that method, so Java calls reach n_I00690069i00690069i.
        /// </summary>
        static Delegate GetI00690069i00690069iHandler ()
        {
            if (cb_i00690069i00690069i == null)
                cb_i00690069i00690069i = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_I00690069i00690069i);
            return cb_i00690069i00690069i;
        }

        static IntPtr n_I00690069i00690069i (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer for the Java receiver without taking ownership, because the
            // calling Java frame still owns native__this.
            global::Com.Quareren.Solvinia.Pelbevex.Uuuuurr __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuuurr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The virtual call lets a managed override run; its string is returned to Java as a
            // new local reference.
            return JNIEnv.NewString (__this.I00690069i00690069i ());
        }
#pragma warning restore 0169

        static Delegate cb_iii006900690069i_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy caching as the other handlers; the _JniMarshal_PPL_Z cast fixes the native
        /// shape as env, receiver and one object in, boolean out.
        /// </summary>
        static Delegate GetIii006900690069i_Ljava_lang_String_Handler ()
        {
            if (cb_iii006900690069i_Ljava_lang_String_ == null)
                cb_iii006900690069i_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Iii006900690069i_Ljava_lang_String_);
            return cb_iii006900690069i_Ljava_lang_String_;
        }

        static bool n_Iii006900690069i_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Quareren.Solvinia.Pelbevex.Uuuuurr __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuuurr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string argument is converted without taking ownership; the reference
            // belongs to the Java caller.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.Iii006900690069i (p0);
        }
#pragma warning restore 0169

        static Delegate cb_k006Bk006B006Bkk;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the K006Bk006B006Bkk override, so Java calls to that method can reach a
        /// managed subclass's version.
        /// </summary>
        static Delegate GetK006Bk006B006BkkHandler ()
        {
            if (cb_k006Bk006B006Bkk == null)
                cb_k006Bk006B006Bkk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_K006Bk006B006Bkk);
            return cb_k006Bk006B006Bkk;
        }

        static IntPtr n_K006Bk006B006Bkk (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quareren.Solvinia.Pelbevex.Uuuuurr __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuuurr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the returned managed peer back into a Java local reference
            // for the Java caller.
            return JNIEnv.ToLocalJniHandle (__this.K006Bk006B006Bkk ());
        }
#pragma warning restore 0169

        static Delegate cb_kk006B006B006Bkk_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetKk006B006B006Bkk_Ljava_util_Map_Handler ()
        {
            if (cb_kk006B006B006Bkk_Ljava_util_Map_ == null)
                cb_kk006B006B006Bkk_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Kk006B006B006Bkk_Ljava_util_Map_);
            return cb_kk006B006B006Bkk_Ljava_util_Map_;
        }

        static void n_Kk006B006B006Bkk_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Quareren.Solvinia.Pelbevex.Uuuuurr __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuuurr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Java map is exposed as IDictionary<string, string> without taking over
            // its reference, which stays owned by the Java caller.
            global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Kk006B006B006Bkk (p0);
        }
#pragma warning restore 0169

        static Delegate cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler ()
        {
            if (cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ == null)
                cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_);
            return cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;
        }

        /// <summary>
        /// Java callback with two object arguments: each is turned into a managed view without
        /// ownership before the virtual method runs.
        /// </summary>
        static void n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Quareren.Solvinia.Pelbevex.Uuuuurr __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuuurr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Quareren.Solvinia.Pelbevex.Uuuruur p0 = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruur> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Kkk006B006Bkk (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='uuuuurr']/method[@name='i00690069i00690069i' and count(parameter)=0]"
        [Register ("i00690069i00690069i", "()Ljava/lang/String;", "GetI00690069i00690069iHandler")]
        public virtual unsafe string I00690069i00690069i ()
        {
            // The id joins the Java method name and its JNI signature; InvokeVirtualObjectMethod
            // dispatches on the Java object, so a Java subclass's version is the one that runs.
            const string __id = "i00690069i00690069i.()Ljava/lang/String;";
            
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // TransferLocalRef releases the returned local reference once it has been converted to
            // a managed string.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='uuuuurr']/method[@name='iii006900690069i' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("iii006900690069i", "(Ljava/lang/String;)Z", "GetIii006900690069i_Ljava_lang_String_Handler")]
        public virtual unsafe bool Iii006900690069i (string p0)
        {
            const string __id = "iii006900690069i.(Ljava/lang/String;)Z";
            
            // The argument needs a Java string for the duration of the call only, so it is
            // released in the finally block below.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The boolean comes back as a primitive, so unlike the string argument it has no
                // reference to free.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='uuuuurr']/method[@name='k006Bk006B006Bkk' and count(parameter)=0]"
        [Register ("k006Bk006B006Bkk", "()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", "GetK006Bk006B006BkkHandler")]
        public override unsafe global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur K006Bk006B006Bkk ()
        {
            const string __id = "k006Bk006B006Bkk.()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;";
            
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // The returned Java object is wrapped as its managed Uuruuur.Urruuur peer, which takes
            // over the local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='uuuuurr']/method[@name='kk006B006B006Bkk' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
        [Register ("kk006B006B006Bkk", "(Ljava/util/Map;)V", "GetKk006B006B006Bkk_Ljava_util_Map_Handler")]
        public override unsafe void Kk006B006B006Bkk (global::System.Collections.Generic.IDictionary<string, string> p0)
        {
            const string __id = "kk006B006B006Bkk.(Ljava/util/Map;)V";
            
            // ToLocalJniHandle produces a Java map local reference from the managed dictionary for
            // this one call.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                // KeepAlive keeps p0 reachable until the Java call has returned, so a dictionary
                // backed by a Java map is not collected while its handle may still be in use.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='uuuuurr']/method[@name='kkk006B006Bkk' and count(parameter)=2 and parameter[1][@type='com.quareren.solvinia.pelbevex.uuuruur'] and parameter[2][@type='java.util.Map']]"
        [Register ("kkk006B006Bkk", "(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", "GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler")]
        public override unsafe void Kkk006B006Bkk (global::Com.Quareren.Solvinia.Pelbevex.Uuuruur p0, global::System.Collections.Generic.IDictionary<string, string> p1)
        {
            const string __id = "kkk006B006Bkk.(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V";
            
            IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
            try {
                var __args = stackalloc JniArgumentValue [2];
                // A null p0 is passed as a Java null; otherwise its existing handle is used
                // directly. No local reference is created for p0, so only native_p1 is deleted in
                // finally.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p0);
                // Both arguments are kept reachable until the call ends; p0 is passed by its raw
                // handle, so its managed peer must not be collected mid-call.
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Built once per class from the JNI class name and the managed type; every field,
        /// constructor and method access above goes through it, and JniPeerMembers exposes it to
        /// the base class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/uuuuurr", typeof (Uuuuurr));
    }
}
