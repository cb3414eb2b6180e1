/*
 * Wraps a Java object that implements com.ts.mobile.sdk.ApprovalManagementSessionServices so
 * managed code can call it through JNI, and supplies static callbacks for calls that come the
 * other way. The constructor checks the handle against the interface and keeps a global reference
 * to the object's concrete Java class. Each managed member looks up its Java method ID against
 * that class on first use, caches it in an instance field, and then invokes it with JNIEnv. Each
 * n_ callback resolves the managed peer from the incoming handle, wraps the arguments without
 * taking ownership, calls the interface member, and returns any result as a new local reference.
 * Dispose releases the class reference.
 */
using Android.Runtime;
using Com.TS.Mobile.Sdk.Util;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Com.TS.Mobile.Sdk
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='ApprovalManagementSessionServices']"
    [global::Android.Runtime.Register("com/ts/mobile/sdk/ApprovalManagementSessionServices", DoNotGenerateAcw = true)]
    internal class IApprovalManagementSessionServicesInvoker : global::Java.Lang.Object, global::Com.TS.Mobile.Sdk.IApprovalManagementSessionServices
    {
        /// <summary>
        /// Global reference to the wrapped object's concrete Java class, set in the constructor.
        /// Method IDs are resolved against it, and it is zero after Dispose.
        /// </summary>
        IntPtr class_ref;
        /// <summary>
        /// The interface's Java class, taken from _members and used only by the instance check in
        /// Validate.
        /// </summary>
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }
        protected override IntPtr ThresholdClass => class_ref;
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;
        /// <summary>
        /// Returns a managed wrapper for the handle. The transfer value decides whether the wrapper
        /// takes ownership of that reference.
        /// </summary>
        public static global::Com.TS.Mobile.Sdk.IApprovalManagementSessionServices GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IApprovalManagementSessionServices>(handle, transfer);
        }
        /// <summary>
        /// Runs inside the base constructor call, before the handle is stored. An object that does
        /// not implement the interface raises InvalidCastException, and the message names its Java
        /// class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.ts.mobile.sdk.ApprovalManagementSessionServices'.");
            return handle;
        }

        /// <summary>
        /// The class reference is checked and zeroed before the base dispose, so a second Dispose
        /// call skips the delete instead of freeing the same global reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IApprovalManagementSessionServicesInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference that is valid only in the current JNI frame.
            // Promoting it to a global reference keeps it usable on later calls. The local copy is
            // deleted at once so it does not hold a local reference slot.
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_getUiContext;
#pragma warning disable 0169
        /// <summary>
        /// Builds the JNINativeWrapper delegate around n_GetUiContext on the first request, then
        /// returns the cached delegate.
        /// </summary>
        static Delegate GetGetUiContextHandler()
        {
            if (cb_getUiContext == null)
                cb_getUiContext = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetUiContext);
            return cb_getUiContext;
        }
        /// <summary>
        /// Java-to-managed entry point. DoNotTransfer leaves the caller's reference owned by Java.
        /// The property value goes back as a fresh local reference.
        /// </summary>
        static IntPtr n_GetUiContext(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.TS.Mobile.Sdk.IApprovalManagementSessionServices __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IApprovalManagementSessionServices>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.UiContext);
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero until the first read of UiContext on this instance, then holds the cached ID for
        /// getUiContext.
        /// </summary>
        IntPtr id_getUiContext;
        public global::Com.TS.Mobile.Sdk.IUIContext UiContext
        {
            get
            {
                if (id_getUiContext == IntPtr.Zero)
                    id_getUiContext = JNIEnv.GetMethodID(class_ref, "getUiContext", "()Lcom/ts/mobile/sdk/UIContext;");
                // CallObjectMethod returns a local reference. TransferLocalRef gives it to the new
                // wrapper, so no DeleteLocalRef follows here.
                return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IUIContext>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getUiContext), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_approve_Lcom_ts_mobile_sdk_ManagedMobileApproval_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetApprove_Lcom_ts_mobile_sdk_ManagedMobileApproval_Ljava_util_Map_Handler()
        {
            if (cb_approve_Lcom_ts_mobile_sdk_ManagedMobileApproval_Ljava_util_Map_ == null)
                cb_approve_Lcom_ts_mobile_sdk_ManagedMobileApproval_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_Approve_Lcom_ts_mobile_sdk_ManagedMobileApproval_Ljava_util_Map_);
            return cb_approve_Lcom_ts_mobile_sdk_ManagedMobileApproval_Ljava_util_Map_;
        }

        /// <summary>
        /// Both arguments are borrowed from the Java caller with DoNotTransfer. The map is exposed
        /// as a dictionary view that may be null.
        /// </summary>
        static IntPtr n_Approve_Lcom_ts_mobile_sdk_ManagedMobileApproval_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.TS.Mobile.Sdk.IApprovalManagementSessionServices __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IApprovalManagementSessionServices>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.TS.Mobile.Sdk.IManagedMobileApproval p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IManagedMobileApproval>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Approve(p0, p1));
        }
#pragma warning restore 0169

        IntPtr id_approve_Lcom_ts_mobile_sdk_ManagedMobileApproval_Ljava_util_Map_;
        public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture Approve(global::Com.TS.Mobile.Sdk.IManagedMobileApproval p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1)
        {
            if (id_approve_Lcom_ts_mobile_sdk_ManagedMobileApproval_Ljava_util_Map_ == IntPtr.Zero)
                id_approve_Lcom_ts_mobile_sdk_ManagedMobileApproval_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "approve", "(Lcom/ts/mobile/sdk/ManagedMobileApproval;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
            // Turns the dictionary into a Java Map local reference owned by this method. The
            // reference is deleted after the call.
            IntPtr native_p1 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(p1);
            // Argument order must match the Java signature: the approval first, then the map. Any
            // other order passes the wrong types to approve.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(native_p1);
            // Only the returned PromiseFuture reference is transferred to the wrapper. The map
            // reference in native_p1 stays this method's to free.
            global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_approve_Lcom_ts_mobile_sdk_ManagedMobileApproval_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
            // Freed after the Java call has returned and its result is wrapped. Without this, each
            // Approve call would leave one local reference behind until the JNI frame ends.
            JNIEnv.DeleteLocalRef(native_p1);
            return __ret;
        }

        static Delegate cb_deny_Lcom_ts_mobile_sdk_ManagedMobileApproval_;
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for n_Deny, creating it only on the first request.
        /// </summary>
        static Delegate GetDeny_Lcom_ts_mobile_sdk_ManagedMobileApproval_Handler()
        {
            if (cb_deny_Lcom_ts_mobile_sdk_ManagedMobileApproval_ == null)
                cb_deny_Lcom_ts_mobile_sdk_ManagedMobileApproval_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_Deny_Lcom_ts_mobile_sdk_ManagedMobileApproval_);
            return cb_deny_Lcom_ts_mobile_sdk_ManagedMobileApproval_;
        }

        /// <summary>
        /// Borrows the approval handle from Java and returns the Deny result as a new local
        /// reference.
        /// </summary>
        static IntPtr n_Deny_Lcom_ts_mobile_sdk_ManagedMobileApproval_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.TS.Mobile.Sdk.IApprovalManagementSessionServices __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IApprovalManagementSessionServices>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.TS.Mobile.Sdk.IManagedMobileApproval p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IManagedMobileApproval>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Deny(p0));
        }
#pragma warning restore 0169

        IntPtr id_deny_Lcom_ts_mobile_sdk_ManagedMobileApproval_;
        /// <summary>
        /// Unlike Approve, this takes a single argument that is passed by its own handle, so no
        /// temporary reference needs freeing after the call.
        /// </summary>
        public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture Deny(global::Com.TS.Mobile.Sdk.IManagedMobileApproval p0)
        {
            if (id_deny_Lcom_ts_mobile_sdk_ManagedMobileApproval_ == IntPtr.Zero)
                id_deny_Lcom_ts_mobile_sdk_ManagedMobileApproval_ = JNIEnv.GetMethodID(class_ref, "deny", "(Lcom/ts/mobile/sdk/ManagedMobileApproval;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_deny_Lcom_ts_mobile_sdk_ManagedMobileApproval_, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_finishSession;
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for n_FinishSession. This callback has no return value.
        /// </summary>
        static Delegate GetFinishSessionHandler()
        {
            if (cb_finishSession == null)
                cb_finishSession = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_FinishSession);
            return cb_finishSession;
        }
        /// <summary>
        /// Resolves the managed peer and calls FinishSession. Nothing is handed back to Java.
        /// </summary>
        static void n_FinishSession(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.TS.Mobile.Sdk.IApprovalManagementSessionServices __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IApprovalManagementSessionServices>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FinishSession();
        }
#pragma warning restore 0169

        IntPtr id_finishSession;
        /// <summary>
        /// Calls the Java finishSession method, whose signature is ()V, so no result needs wrapping
        /// or releasing.
        /// </summary>
        public void FinishSession()
        {
            if (id_finishSession == IntPtr.Zero)
                id_finishSession = JNIEnv.GetMethodID(class_ref, "finishSession", "()V");
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_finishSession);
        }

        static Delegate cb_requestRefreshApprovals;
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for n_RequestRefreshApprovals on first request.
        /// </summary>
        static Delegate GetRequestRefreshApprovalsHandler()
        {
            if (cb_requestRefreshApprovals == null)
                cb_requestRefreshApprovals = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_RequestRefreshApprovals);
            return cb_requestRefreshApprovals;
        }
        /// <summary>
        /// Returns the managed PromiseFuture to Java as a fresh local reference.
        /// </summary>
        static IntPtr n_RequestRefreshApprovals(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.TS.Mobile.Sdk.IApprovalManagementSessionServices __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IApprovalManagementSessionServices>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.RequestRefreshApprovals());
        }
#pragma warning restore 0169

        IntPtr id_requestRefreshApprovals;
        /// <summary>
        /// Resolves requestRefreshApprovals once per instance. The returned local reference is
        /// handed to the PromiseFuture wrapper through TransferLocalRef.
        /// </summary>
        public global::Com.TS.Mobile.Sdk.Util.PromiseFuture RequestRefreshApprovals()
        {
            if (id_requestRefreshApprovals == IntPtr.Zero)
                id_requestRefreshApprovals = JNIEnv.GetMethodID(class_ref, "requestRefreshApprovals", "()Lcom/ts/mobile/sdk/util/PromiseFuture;");
            return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_requestRefreshApprovals), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Ties the Java interface name to this invoker type. It supplies the peer type behind
        /// java_class_ref, JniPeerMembers and ThresholdType.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/ts/mobile/sdk/ApprovalManagementSessionServices", typeof(IApprovalManagementSessionServicesInvoker));
    }
}
