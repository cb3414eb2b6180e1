/*
 * Binds the Java class com/quareren/solvinia/pelbevex/vccccvc, a subclass of Oodoood, with a
 * constructor taking one string and three parameterless methods that each return a Java long.
 * Members resolve through the static _members table. Each method has a cached delegate and an n_
 * callback so Java calls can reach managed overrides, while the public methods call the Java side
 * virtually. Only the constructor creates a local reference, for its string argument.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Quareren.Solvinia.Pelbevex
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvc']"
    [global::Android.Runtime.Register("com/quareren/solvinia/pelbevex/vccccvc", DoNotGenerateAcw = true)]
    public class Vccccvc : global::Com.Quareren.Solvinia.Pelbevex.Oodoood
    {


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
        /// Wraps an existing Java instance; transfer decides whether this wrapper owns the
        /// reference.
        /// </summary>
        protected Vccccvc(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvc']/constructor[@name='vccccvc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe Vccccvc (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already bound before this body runs means the Java object exists, so
            // nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Ljava/lang/String;)V";
            // The string argument must outlive FinishCreateInstance, which receives the same
            // __args, so it is released only in the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // Binding the handle before FinishCreateInstance lets callbacks from the Java
                // constructor resolve this managed object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_a006100610061aa0061a;
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for a006100610061aa0061a; the _JniMarshal_PP_J cast fixes the shape
        /// as env and receiver in, long out.
        /// </summary>
        static Delegate GetA006100610061aa0061aHandler ()
        {
            if (cb_a006100610061aa0061a == null)
                cb_a006100610061aa0061a = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_A006100610061aa0061a);
            return cb_a006100610061aa0061a;
        }

        static long n_A006100610061aa0061a (IntPtr jnienv, IntPtr native__this)
        {
            // The Java receiver is resolved without ownership; the long result returns to Java by
            // value with no conversion.
            global::Com.Quareren.Solvinia.Pelbevex.Vccccvc __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.A006100610061aa0061a ();
        }
#pragma warning restore 0169

        static Delegate cb_a0061aa0061a0061a;
#pragma warning disable 0169
        static Delegate GetA0061aa0061a0061aHandler ()
        {
            if (cb_a0061aa0061a0061a == null)
                cb_a0061aa0061a0061a = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_A0061aa0061a0061a);
            return cb_a0061aa0061a0061a;
        }

        static long n_A0061aa0061a0061a (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quareren.Solvinia.Pelbevex.Vccccvc __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.A0061aa0061a0061a ();
        }
#pragma warning restore 0169

        static Delegate cb_aaaa0061a0061a;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy, cached handler pattern as the two methods above, for aaaa0061a0061a.
        /// </summary>
        static Delegate GetAaaa0061a0061aHandler ()
        {
            if (cb_aaaa0061a0061a == null)
                cb_aaaa0061a0061a = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Aaaa0061a0061a);
            return cb_aaaa0061a0061a;
        }

        static long n_Aaaa0061a0061a (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Quareren.Solvinia.Pelbevex.Vccccvc __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Aaaa0061a0061a ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvc']/method[@name='a006100610061aa0061a' and count(parameter)=0]"
        [Register ("a006100610061aa0061a", "()J", "GetA006100610061aa0061aHandler")]
        public virtual unsafe long A006100610061aa0061a ()
        {
            const string __id = "a006100610061aa0061a.()J";
            
            // "()J" is the JNI signature of a method with no parameters returning long; the value
            // is a primitive, so there is no reference to release.
            var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvc']/method[@name='a0061aa0061a0061a' and count(parameter)=0]"
        [Register ("a0061aa0061a0061a", "()J", "GetA0061aa0061a0061aHandler")]
        public virtual unsafe long A0061aa0061a0061a ()
        {
            const string __id = "a0061aa0061a0061a.()J";
            
            var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvc']/method[@name='aaaa0061a0061a' and count(parameter)=0]"
        [Register ("aaaa0061a0061a", "()J", "GetAaaa0061a0061aHandler")]
        public virtual unsafe long Aaaa0061a0061a ()
        {
            const string __id = "aaaa0061a0061a.()J";
            
            // As with the other two methods, dispatch is virtual on the Java side, so a Java
            // subclass's version supplies the value.
            var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Member table for vccccvc, created once from its JNI class name and managed type and
        /// shared by every member here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vccccvc", typeof (Vccccvc));
    }
}
