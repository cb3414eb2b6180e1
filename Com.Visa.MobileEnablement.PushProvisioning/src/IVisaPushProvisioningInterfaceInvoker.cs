/*
 * Lets managed code drive a Java object that implements the push-provisioning interface, and lets
 * Java calls on that interface reach a managed implementation, all through raw JNI. The
 * constructor checks that the handle implements the interface, then keeps a global reference to
 * the object's runtime class in class_ref. Each outgoing method looks up its Java method ID on
 * that class on first use, packs argument handles into a stack array of JValue, and calls the Java
 * method. Incoming calls take the opposite path: a static n_ callback turns raw handles back into
 * managed wrappers and forwards them to the managed interface member, and each Get...Handler
 * method builds and caches the delegate for one callback. Dispose releases class_ref, which every
 * method-ID lookup depends on.
 */
using Android.Content;
using Android.Runtime;
using Com.Visa.MobileEnablement.PushProvisioning;
using Java.Interop;
using System;

namespace Com.Visa.MobileEnablement.PushProvisioning {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/interface[@name='VisaPushProvisioningInterface']"
    [Register ("com/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningInterface", DoNotGenerateAcw=true)]
    internal class IVisaPushProvisioningInterfaceInvoker : Java.Lang.Object, IVisaPushProvisioningInterface {
        /// <summary>
        /// Shared by every instance and bound to the interface's JNI name, not to any implementing
        /// class; it supplies the interface class used by Validate and the managed type reported by
        /// ThresholdType.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningInterface", typeof (IVisaPushProvisioningInterfaceInvoker));

        /// <summary>
        /// Handle of the interface class itself, held by _members rather than by this instance;
        /// only Validate reads it, to test whether an incoming object implements the interface.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Unlike java_class_ref, this is the runtime class of the wrapped instance, set per object
        /// in the constructor and zero after Dispose.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the managed peer type recorded in _members, which was constructed with this
        /// invoker type.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's concrete class; a global reference stays valid
        /// after the constructor's native frame ends, which a local one would not. Every
        /// GetMethodID call in this class resolves against it, so the reference must stay alive
        /// until Dispose deletes it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer registered for handle, or creates one; transfer states whether
        /// the caller's JNI reference is handed over to the wrapper or left with the caller.
        /// </summary>
        public static IVisaPushProvisioningInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IVisaPushProvisioningInterface> (handle, transfer);
        }

        /// <summary>
        /// Runs as the argument of the base constructor call, so a handle whose object does not
        /// implement the interface is rejected before any peer is created; on success it hands the
        /// same handle straight back.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // The message pairs the instance's actual Java class name with the expected interface
            // name, which shows at a glance which object was passed.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.visa.mobileEnablement.pushProvisioning.VisaPushProvisioningInterface"));
            return handle;
        }

        /// <summary>
        /// Releases the per-instance class reference before the base class releases the object
        /// handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // The zero check and the reset below mean the global reference is deleted at most
            // once, even if Dispose runs more than once.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Only a handle that passes Validate reaches the base constructor, which takes the handle
        /// under the given ownership rule.
        /// </summary>
        public IVisaPushProvisioningInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, valid only until the current native call
            // returns, so it cannot be kept in a field directly.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            // Promote to a global reference so class_ref outlives this call and can be used from
            // later calls on any thread.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            // Freeing the local reference at once keeps the thread's local reference table from
            // growing; the global reference created above stays valid on its own.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached delegate for Java calls to getListener; null until GetGetListenerHandler first
        /// runs, after which the same instance is reused.
        /// </summary>
        static Delegate? cb_getListener;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate only on first use; the cast fixes its shape to n_GetListener's, two
        /// pointers in and an object handle out, so a change to either must change both.
        /// </summary>
        static Delegate GetGetListenerHandler ()
        {
            if (cb_getListener == null)
                cb_getListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetListener);
            return cb_getListener;
        }

        /// <summary>
        /// Entry point for Java calling getListener on a managed implementation: jnienv is the
        /// calling thread's JNI environment and native__this the Java object whose managed peer is
        /// wanted.
        /// </summary>
        static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the incoming reference owned by the JNI call that supplied it,
            // so the wrapper does not delete it.
            IVisaPushProvisioningInterface __this = global::Java.Lang.Object.GetObject<IVisaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed listener is turned into a new local reference, which becomes the Java
            // return value and is released by Java with the native frame.
            return JNIEnv.ToLocalJniHandle (__this.Listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache for the getListener method ID; zero means not yet looked up. IDs are
        /// cached per instance because they are resolved against class_ref, which is itself per
        /// instance.
        /// </summary>
        IntPtr id_getListener;
        public unsafe IVisaPushProvisioningListener? Listener {
            get {
                // Lookup by name and JNI signature: the signature text must match the Java
                // declaration exactly, here no parameters and a listener return type, or the
                // lookup fails.
                if (id_getListener == IntPtr.Zero)
                    id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Lcom/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningListener;");
                // CallObjectMethod returns a fresh local reference; TransferLocalRef hands it to
                // the returned wrapper so the local reference is released rather than left in the
                // table.
                return global::Java.Lang.Object.GetObject<IVisaPushProvisioningListener> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getListener), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getSupportedWallets, created lazily by the handler
        /// method below.
        /// </summary>
        static Delegate? cb_getSupportedWallets_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy pattern as the getListener handler; the delegate shape here takes one extra
        /// object handle and returns nothing, matching n_GetSupportedWallets.
        /// </summary>
        static Delegate GetGetSupportedWallets_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_Handler ()
        {
            if (cb_getSupportedWallets_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_ == null)
                cb_getSupportedWallets_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetSupportedWallets_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_);
            return cb_getSupportedWallets_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_;
        }

        /// <summary>
        /// Incoming call: native_request is the Java request object, wrapped without taking
        /// ownership since it belongs to the JNI call.
        /// </summary>
        static void n_GetSupportedWallets_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
        {
            IVisaPushProvisioningInterface __this = global::Java.Lang.Object.GetObject<IVisaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            VPSupportedWalletRequest? request = global::Java.Lang.Object.GetObject<VPSupportedWalletRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            __this.GetSupportedWallets (request!);
        }
#pragma warning restore 0169

        IntPtr id_getSupportedWallets_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_;
        /// <summary>
        /// Calls Java getSupportedWallets with one argument; no result comes back through this
        /// call.
        /// </summary>
        public unsafe void GetSupportedWallets (VPSupportedWalletRequest? request)
        {
            if (id_getSupportedWallets_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_ == IntPtr.Zero)
                id_getSupportedWallets_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_ = JNIEnv.GetMethodID (class_ref, "getSupportedWallets", "(Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletRequest;)V");
            // One JValue slot per Java parameter, on the stack, so nothing needs freeing after the
            // call; the slot count must match the signature's parameter count.
            JValue* __args = stackalloc JValue [1];
            // A null request is sent as a zero handle, which Java receives as null; otherwise the
            // wrapper's existing handle is passed without creating a new reference.
            __args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getSupportedWallets_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_, __args);
        }

        /// <summary>
        /// Cached delegate for Java calls to getTokenDetails, which carries a request and a
        /// listener.
        /// </summary>
        static Delegate? cb_getTokenDetails_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsListener_;
#pragma warning disable 0169
        /// <summary>
        /// Lazy creation; the delegate shape has two object handles after the environment and
        /// instance pointers, one for the request and one for the listener.
        /// </summary>
        static Delegate GetGetTokenDetails_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsListener_Handler ()
        {
            if (cb_getTokenDetails_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsListener_ == null)
                cb_getTokenDetails_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetTokenDetails_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsListener_);
            return cb_getTokenDetails_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsListener_;
        }

        /// <summary>
        /// Both the request and the listener are wrapped without taking ownership, then handed to
        /// the managed implementation in the same order as the Java signature.
        /// </summary>
        static void n_GetTokenDetails_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_listener)
        {
            IVisaPushProvisioningInterface __this = global::Java.Lang.Object.GetObject<IVisaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            VPTokenDetailsRequest? request = global::Java.Lang.Object.GetObject<VPTokenDetailsRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            IVPTokenDetailsListener? listener = global::Java.Lang.Object.GetObject<IVPTokenDetailsListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.GetTokenDetails (request!, listener!);
        }
#pragma warning restore 0169

        IntPtr id_getTokenDetails_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsListener_;
        /// <summary>
        /// Passes both handles to Java getTokenDetails in signature order: slot 0 the request, slot
        /// 1 the listener; a null for either goes across as a zero handle.
        /// </summary>
        public unsafe void GetTokenDetails (VPTokenDetailsRequest? request, IVPTokenDetailsListener? listener)
        {
            if (id_getTokenDetails_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsListener_ == IntPtr.Zero)
                id_getTokenDetails_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsListener_ = JNIEnv.GetMethodID (class_ref, "getTokenDetails", "(Lcom/visa/mobileEnablement/pushProvisioning/VPTokenDetailsRequest;Lcom/visa/mobileEnablement/pushProvisioning/VPTokenDetailsListener;)V");
            // Two slots, matching the two parameters in the signature string above; swapping the
            // assignments below would hand Java objects of the wrong types.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
            __args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getTokenDetails_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsListener_, __args);
        }

        /// <summary>
        /// Cached delegate for Java calls to initialize.
        /// </summary>
        static Delegate? cb_initialize;
#pragma warning disable 0169
        static Delegate GetInitializeHandler ()
        {
            if (cb_initialize == null)
                cb_initialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Initialize);
            return cb_initialize;
        }

        /// <summary>
        /// Incoming initialize: resolve the peer and forward; there are no arguments to unwrap.
        /// </summary>
        static void n_Initialize (IntPtr jnienv, IntPtr native__this)
        {
            IVisaPushProvisioningInterface __this = global::Java.Lang.Object.GetObject<IVisaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Initialize ();
        }
#pragma warning restore 0169

        IntPtr id_initialize;
        /// <summary>
        /// Calls Java initialize with no arguments, so no JValue array is built and the overload
        /// without arguments is used.
        /// </summary>
        public unsafe void Initialize ()
        {
            if (id_initialize == IntPtr.Zero)
                id_initialize = JNIEnv.GetMethodID (class_ref, "initialize", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_initialize);
        }

        /// <summary>
        /// Cached delegate for Java calls to setupWallet.
        /// </summary>
        static Delegate? cb_setupWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletCode_;
#pragma warning disable 0169
        static Delegate GetSetupWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletCode_Handler ()
        {
            if (cb_setupWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletCode_ == null)
                cb_setupWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetupWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletCode_);
            return cb_setupWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletCode_;
        }

        /// <summary>
        /// Incoming setupWallet: unwraps the wallet code object without taking ownership and
        /// forwards it.
        /// </summary>
        static void n_SetupWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_walletCode)
        {
            IVisaPushProvisioningInterface __this = global::Java.Lang.Object.GetObject<IVisaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            VPSupportedWalletCode? walletCode = global::Java.Lang.Object.GetObject<VPSupportedWalletCode> (native_walletCode, JniHandleOwnership.DoNotTransfer);
            __this.SetupWallet (walletCode!);
        }
#pragma warning restore 0169

        IntPtr id_setupWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletCode_;
        /// <summary>
        /// Calls Java setupWallet, passing the wallet code's handle, or a zero handle when
        /// walletCode is null.
        /// </summary>
        public unsafe void SetupWallet (VPSupportedWalletCode? walletCode)
        {
            if (id_setupWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletCode_ == IntPtr.Zero)
                id_setupWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletCode_ = JNIEnv.GetMethodID (class_ref, "setupWallet", "(Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (walletCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) walletCode).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setupWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletCode_, __args);
        }

        /// <summary>
        /// Cached delegate for Java calls to startCardProvisioning, whose first argument is an
        /// Android Context.
        /// </summary>
        static Delegate? cb_startCardProvisioning_Landroid_content_Context_Lcom_visa_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_;
#pragma warning disable 0169
        static Delegate GetStartCardProvisioning_Landroid_content_Context_Lcom_visa_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_Handler ()
        {
            if (cb_startCardProvisioning_Landroid_content_Context_Lcom_visa_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_ == null)
                cb_startCardProvisioning_Landroid_content_Context_Lcom_visa_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartCardProvisioning_Landroid_content_Context_Lcom_visa_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_);
            return cb_startCardProvisioning_Landroid_content_Context_Lcom_visa_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_;
        }

        /// <summary>
        /// Incoming startCardProvisioning: the context and the request each become managed
        /// wrappers, again without ownership, and are forwarded in signature order.
        /// </summary>
        static void n_StartCardProvisioning_Landroid_content_Context_Lcom_visa_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_request)
        {
            IVisaPushProvisioningInterface __this = global::Java.Lang.Object.GetObject<IVisaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Context? context = global::Java.Lang.Object.GetObject<Context> (native_context, JniHandleOwnership.DoNotTransfer);
            VPCardProvisioningRequest? request = global::Java.Lang.Object.GetObject<VPCardProvisioningRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            __this.StartCardProvisioning (context!, request!);
        }
#pragma warning restore 0169

        IntPtr id_startCardProvisioning_Landroid_content_Context_Lcom_visa_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_;
        /// <summary>
        /// Calls Java startCardProvisioning with a Context and a provisioning request.
        /// </summary>
        public unsafe void StartCardProvisioning (Context? context, VPCardProvisioningRequest? request)
        {
            if (id_startCardProvisioning_Landroid_content_Context_Lcom_visa_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_ == IntPtr.Zero)
                id_startCardProvisioning_Landroid_content_Context_Lcom_visa_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_ = JNIEnv.GetMethodID (class_ref, "startCardProvisioning", "(Landroid/content/Context;Lcom/visa/mobileEnablement/pushProvisioning/VPCardProvisioningRequest;)V");
            // Slot 0 holds the Context handle and slot 1 the request handle, matching the
            // signature, which lists Context first and the request second.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startCardProvisioning_Landroid_content_Context_Lcom_visa_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_, __args);
        }

        /// <summary>
        /// Cached delegate for Java calls to updateTokenStatus, which takes a request and a status
        /// listener.
        /// </summary>
        static Delegate? cb_updateTokenStatus_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_;
#pragma warning disable 0169
        static Delegate GetUpdateTokenStatus_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_Handler ()
        {
            if (cb_updateTokenStatus_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_ == null)
                cb_updateTokenStatus_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateTokenStatus_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_);
            return cb_updateTokenStatus_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_;
        }

        /// <summary>
        /// Incoming updateTokenStatus: request and listener are unwrapped without ownership and
        /// forwarded unchanged.
        /// </summary>
        static void n_UpdateTokenStatus_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_listener)
        {
            IVisaPushProvisioningInterface __this = global::Java.Lang.Object.GetObject<IVisaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            VPUpdateTokenStatusRequest? request = global::Java.Lang.Object.GetObject<VPUpdateTokenStatusRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            IVPUpdateTokenStatusListener? listener = global::Java.Lang.Object.GetObject<IVPUpdateTokenStatusListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.UpdateTokenStatus (request!, listener!);
        }
#pragma warning restore 0169

        IntPtr id_updateTokenStatus_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_;
        /// <summary>
        /// Calls Java updateTokenStatus with a request in slot 0 and a listener in slot 1; either
        /// may be null and is then sent as a zero handle.
        /// </summary>
        public unsafe void UpdateTokenStatus (VPUpdateTokenStatusRequest? request, IVPUpdateTokenStatusListener? listener)
        {
            if (id_updateTokenStatus_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_ == IntPtr.Zero)
                id_updateTokenStatus_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_ = JNIEnv.GetMethodID (class_ref, "updateTokenStatus", "(Lcom/visa/mobileEnablement/pushProvisioning/VPUpdateTokenStatusRequest;Lcom/visa/mobileEnablement/pushProvisioning/VPUpdateTokenStatusListener;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
            __args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateTokenStatus_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_, __args);
        }

        /// <summary>
        /// Cached delegate for Java calls to verifyWallet.
        /// </summary>
        static Delegate? cb_verifyWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletListener_;
#pragma warning disable 0169
        static Delegate GetVerifyWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletListener_Handler ()
        {
            if (cb_verifyWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletListener_ == null)
                cb_verifyWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_VerifyWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletListener_);
            return cb_verifyWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletListener_;
        }

        /// <summary>
        /// Incoming verifyWallet: same unwrapping as the other two-argument callbacks, request
        /// first and listener second.
        /// </summary>
        static void n_VerifyWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_listener)
        {
            IVisaPushProvisioningInterface __this = global::Java.Lang.Object.GetObject<IVisaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            VPVerifyWalletRequest? request = global::Java.Lang.Object.GetObject<VPVerifyWalletRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            IVPVerifyWalletListener? listener = global::Java.Lang.Object.GetObject<IVPVerifyWalletListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.VerifyWallet (request!, listener!);
        }
#pragma warning restore 0169

        IntPtr id_verifyWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletListener_;
        /// <summary>
        /// Calls Java verifyWallet; as with the other calls, the method ID is looked up on the
        /// first call only and reused afterwards from this instance's field.
        /// </summary>
        public unsafe void VerifyWallet (VPVerifyWalletRequest? request, IVPVerifyWalletListener? listener)
        {
            if (id_verifyWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletListener_ == IntPtr.Zero)
                id_verifyWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletListener_ = JNIEnv.GetMethodID (class_ref, "verifyWallet", "(Lcom/visa/mobileEnablement/pushProvisioning/VPVerifyWalletRequest;Lcom/visa/mobileEnablement/pushProvisioning/VPVerifyWalletListener;)V");
            // Two slots for request and listener; the signature string above fixes this order.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
            __args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_verifyWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletListener_, __args);
        }

    }
}
