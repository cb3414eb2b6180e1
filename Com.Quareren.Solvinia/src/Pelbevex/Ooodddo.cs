/*
 * Binds a Java class to managed code through JNI, so that managed callers and Java-side callers
 * reach the same isConnected and fetchVPNInfo methods. Managed calls go through the shared
 * _members table, which invokes the Java methods virtually. Calls from Java come in through the
 * static n_ callbacks. Each Register attribute names a getter that builds the delegate for its
 * callback once and then caches it. The only per-instance state is the Java handle.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Quareren.Solvinia.Pelbevex
{
    [Register("com/quareren/solvinia/pelbevex/ooodddo", DoNotGenerateAcw = true)]
    public class Ooodddo : Odddddo
    {
        [Register(".ctor", "()V", "")]
        public unsafe Ooodddo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a subclass or the runtime has created the Java
            // object, and making a second one here would leave the first orphaned.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance allocates the Java object. SetHandle then takes ownership of the
            // returned local reference, and FinishCreateInstance runs the Java constructor only
            // after this wrapper is attached.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        
        static Delegate cb_isConnected;

        private static Delegate GetIsConnectedHandler()
        {
            // The delegate is built on the first request and reused for every later registration.
            if (cb_isConnected == null)
                cb_isConnected = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsConnected);
            return cb_isConnected;
        }

        private static bool n_IsConnected(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the incoming reference belongs to the JNI call frame,
            // not to the wrapper.
            return GetObject<Ooodddo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsConnected;
        }

        public override unsafe bool IsConnected
        {
           [Register("isConnected", "()Z", "GetIsConnectedHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isConnected.()Z", this, null);
            }
        }

        static Delegate cb_fetchVPNInfo_Landroid_content_Context_;
        private static Delegate GetFetchVPNInfo_Landroid_content_Context_Handler()
        {
            if (cb_fetchVPNInfo_Landroid_content_Context_ == null)
                cb_fetchVPNInfo_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_FetchVPNInfo_Landroid_content_Context_);
            return cb_fetchVPNInfo_Landroid_content_Context_;
        }

        private static void n_FetchVPNInfo_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<Ooodddo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.FetchVPNInfo(context);
        }

        [Register("fetchVPNInfo", "(Landroid/content/Context;)V", "GetFetchVPNInfo_Landroid_content_Context_Handler")]
        public override unsafe void FetchVPNInfo(Context p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null context is passed to Java as a zero (null) reference.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("fetchVPNInfo.(Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                // Keeps p0 reachable until the Java call returns, so its handle cannot be
                // collected while the call is still in progress.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Method keys join a Java name and a JNI signature, for example
        /// "fetchVPNInfo.(Landroid/content/Context;)V" for a void method that takes one Context.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/quareren/solvinia/pelbevex/ooodddo", typeof (Ooodddo));
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let the runtime tell whether a call is on exactly this
        /// type or on a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java reference that already exists, without
        /// creating a new object.
        /// </summary>
        protected Ooodddo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
