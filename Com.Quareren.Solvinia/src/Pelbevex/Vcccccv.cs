/*
 * Binds the Java class com/quareren/solvinia/pelbevex/vcccccv, a second subclass of Uuruuur beside
 * Uuuuurr. It exposes a boolean field, a string field, a constructor taking a long and two
 * booleans, and overrides of three Uuruuur methods. All access resolves through the static
 * _members table by name-and-signature ids. Public methods call into Java virtually. The n_
 * callbacks, reached through the cached delegates that the Get...Handler methods return, carry
 * Java calls back into managed overrides. Local references made for strings and maps are released
 * in finally blocks after each call.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Quareren.Solvinia.Pelbevex
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcccccv']"
    [global::Android.Runtime.Register("com/quareren/solvinia/pelbevex/vcccccv", DoNotGenerateAcw = true)]
    public class Vcccccv : global::Com.Quareren.Solvinia.Pelbevex.Uuruuur
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcccccv']/field[@name='ggg0067006700670067']"
        [Register("ggg0067006700670067")]
        public bool Ggg0067006700670067
        {
            get
            {
                // "Z" is the JNI type code for boolean; a primitive field is read and written by
                // value, so no references need releasing.
                return _members.InstanceFields.GetBooleanValue("ggg0067006700670067.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("ggg0067006700670067.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcccccv']/field[@name='g00670067g006700670067']"
        [Register("g00670067g006700670067")]
        public string G00670067g006700670067
        {
            get
            {
                // The field's String local reference is handed to GetString with TransferLocalRef,
                // which converts it and then frees it.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("g00670067g006700670067.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A temporary Java string is created for the assignment; the field holds its own
                // reference afterwards, so this one is deleted in finally even if SetValue fails.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("g00670067g006700670067.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }


        /// <summary>
        /// Class handle of vcccccv taken from _members; visible inside this assembly only.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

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
        /// Used when wrapping an existing Java instance; ownership of javaReference follows
        /// transfer.
        /// </summary>
        protected Vcccccv(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcccccv']/constructor[@name='vcccccv' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
        [Register (".ctor", "(JZZ)V", "")]
        public unsafe Vcccccv (long p0, bool p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java construction when a handle is already bound before this body runs, which
            // keeps one Java instance per managed object.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(JZZ)V";
            var __args = stackalloc JniArgumentValue[3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            // GetType() lets managed subclasses be created as their own Java counterpart class.
            // The handle is bound before FinishCreateInstance so the Java constructor's callbacks
            // can find this object.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        static Delegate cb_k006Bk006B006Bkk;
#pragma warning disable 0169
        /// <summary>
        /// Returns the delegate registered for k006Bk006B006Bkk, creating it once on first request.
        /// </summary>
        static Delegate GetK006Bk006B006BkkHandler ()
        {
            if (cb_k006Bk006B006Bkk == null)
                cb_k006Bk006B006Bkk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_K006Bk006B006Bkk);
            return cb_k006Bk006B006Bkk;
        }

        static IntPtr n_K006Bk006B006Bkk (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed object behind the Java receiver without taking its reference,
            // then returns the override's result to Java as a new local reference.
            global::Com.Quareren.Solvinia.Pelbevex.Vcccccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcccccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
            global::Com.Quareren.Solvinia.Pelbevex.Vcccccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcccccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java map argument is viewed as IDictionary<string, string> without taking
            // ownership; the Java caller still owns it.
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

        static void n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Quareren.Solvinia.Pelbevex.Vcccccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcccccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The uuuruur argument maps to its managed peer and the map to a dictionary view
            // before the managed method is called.
            global::Com.Quareren.Solvinia.Pelbevex.Uuuruur p0 = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruur> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Kkk006B006Bkk (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcccccv']/method[@name='k006Bk006B006Bkk' and count(parameter)=0]"
        [Register ("k006Bk006B006Bkk", "()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", "GetK006Bk006B006BkkHandler")]
        public override unsafe global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur K006Bk006B006Bkk ()
        {
            const string __id = "k006Bk006B006Bkk.()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;";
            
            // Virtual Java dispatch, so a Java subclass of vcccccv supplies the result if it
            // overrides the method.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // The resulting local reference is taken over by the managed Uuruuur.Urruuur wrapper.
            return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcccccv']/method[@name='kk006B006B006Bkk' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
        [Register ("kk006B006B006Bkk", "(Ljava/util/Map;)V", "GetKk006B006B006Bkk_Ljava_util_Map_Handler")]
        public override unsafe void Kk006B006B006Bkk (global::System.Collections.Generic.IDictionary<string, string> p0)
        {
            const string __id = "kk006B006B006Bkk.(Ljava/util/Map;)V";
            
            // The dictionary is turned into a Java map local reference that lives only for this
            // call.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                // Keeps p0 reachable until the Java call has finished with its handle.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcccccv']/method[@name='kkk006B006Bkk' and count(parameter)=2 and parameter[1][@type='com.quareren.solvinia.pelbevex.uuuruur'] and parameter[2][@type='java.util.Map']]"
        [Register ("kkk006B006Bkk", "(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", "GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler")]
        public override unsafe void Kkk006B006Bkk (global::Com.Quareren.Solvinia.Pelbevex.Uuuruur p0, global::System.Collections.Generic.IDictionary<string, string> p1)
        {
            const string __id = "kkk006B006Bkk.(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V";
            
            IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
            try {
                var __args = stackalloc JniArgumentValue [2];
                // A null p0 goes to Java as null; otherwise its own handle is passed without
                // creating a new reference, which is why only native_p1 is deleted below.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Single member table for vcccccv, keyed by its JNI class name; every access in this class
        /// depends on it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vcccccv", typeof (Vcccccv));
    }
}
