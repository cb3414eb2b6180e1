/*
 * Lets managed code call a Java object implementing
 * com/ts/mobile/sdk/AuthenticationConfigurationSessionServices through the
 * IAuthenticationConfigurationSessionServices interface, and lets Java call a managed
 * implementation of it. The constructor checks the handle against the interface class and keeps a
 * global reference to the object's own class. Each outgoing method looks up its JNI method ID on
 * that class once and caches it, passes arguments as JValues, and wraps the returned reference.
 * Incoming calls arrive at the static n_ methods through delegates that each handler getter
 * creates once, and are forwarded to the managed object found for the Java this. Dispose releases
 * the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {

    /// <summary>
    /// Maps this class to the Java interface name, and DoNotGenerateAcw=true means no Java-side
    /// wrapper class is produced for it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/ts/mobile/sdk/AuthenticationConfigurationSessionServices", DoNotGenerateAcw=true)]
    internal class IAuthenticationConfigurationSessionServicesInvoker : global::Java.Lang.Object, global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices {

	/// <summary>
	/// Member table shared by all instances and keyed by the Java interface name. Its JniPeerType
	/// resolves the interface class that Validate checks against, and its ManagedPeerType backs
	/// ThresholdType.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/AuthenticationConfigurationSessionServices", typeof (IAuthenticationConfigurationSessionServicesInvoker));

		/// <summary>
		/// Handle of the interface class itself. This differs from class_ref, which is the concrete
		/// runtime class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. Every method ID below is looked up on it, so it must stay valid
		/// while the wrapper is in use.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a JNI handle to the managed IAuthenticationConfigurationSessionServices for it,
		/// and transfer decides who owns the handle afterwards.
		/// </summary>
		public static global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. An object that does not implement the
		/// Java interface raises InvalidCastException, naming both its actual class and the
		/// expected one, and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ts.mobile.sdk.AuthenticationConfigurationSessionServices"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deleting the global reference makes a second Dispose call
			// skip the delete instead of releasing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is applied inside the base call, so the type check happens before the base
		/// class adopts the handle according to transfer.
		/// </summary>
		public IAuthenticationConfigurationSessionServicesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that lives only for the current JNI frame.
			// It is promoted to a global reference for class_ref, and the local one is deleted at
			// once so it does not take up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache, so the callback delegate for getUiContext is created once and stays
		/// referenced after GetGetUiContextHandler first builds it.
		/// </summary>
		static Delegate cb_getUiContext;
#pragma warning disable 0169
		static Delegate GetGetUiContextHandler ()
		{
			if (cb_getUiContext == null)
				cb_getUiContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUiContext);
			return cb_getUiContext;
		}

		/// <summary>
		/// Entry point when Java calls getUiContext on a managed implementation. The incoming this
		/// is looked up with DoNotTransfer because JNI owns that reference, and the managed result
		/// goes back as a new local reference for Java to take.
		/// </summary>
		static IntPtr n_GetUiContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UiContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, where zero means it has not been looked up yet. It is per instance
		/// because it is resolved on this instance's class_ref.
		/// </summary>
		IntPtr id_getUiContext;
		public unsafe global::Com.TS.Mobile.Sdk.IUIContext UiContext {
			get {
				if (id_getUiContext == IntPtr.Zero)
					id_getUiContext = JNIEnv.GetMethodID (class_ref, "getUiContext", "()Lcom/ts/mobile/sdk/UIContext;");
				// TransferLocalRef hands the local reference returned by the call to the wrapper,
				// so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IUIContext> (JNIEnv.CallObjectMethod (Handle, id_getUiContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same one-time delegate cache as cb_getUiContext, here for the finishSession callback.
		/// </summary>
		static Delegate cb_finishSession;
#pragma warning disable 0169
		static Delegate GetFinishSessionHandler ()
		{
			if (cb_finishSession == null)
				cb_finishSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FinishSession);
			return cb_finishSession;
		}

		/// <summary>
		/// Forwards a Java finishSession call to the managed implementation. Nothing is returned,
		/// so no reference has to be created for Java.
		/// </summary>
		static void n_FinishSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FinishSession ();
		}
#pragma warning restore 0169

		IntPtr id_finishSession;
		public unsafe void FinishSession ()
		{
			if (id_finishSession == IntPtr.Zero)
				id_finishSession = JNIEnv.GetMethodID (class_ref, "finishSession", "()V");
			JNIEnv.CallVoidMethod (Handle, id_finishSession);
		}

		/// <summary>
		/// One-time delegate cache for the two-argument registerAuthenticator callback.
		/// </summary>
		static Delegate cb_registerAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetRegisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_Handler ()
		{
			if (cb_registerAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_ == null)
				cb_registerAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RegisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_);
			return cb_registerAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps both incoming arguments without taking ownership: p0 through GetObject and p1 as a
		/// JavaDictionary over the Java map. It then returns the managed call's PromiseFuture as a
		/// new local reference.
		/// </summary>
		static IntPtr n_RegisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegisterAuthenticator (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_registerAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_;
		/// <summary>
		/// Converts p1 to a Java map reference, packs both arguments into a stack-allocated JValue
		/// array, calls registerAuthenticator and wraps the returned PromiseFuture.
		/// </summary>
		public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture RegisterAuthenticator (global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
		{
			if (id_registerAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_ == IntPtr.Zero)
				id_registerAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "registerAuthenticator", "(Lcom/ts/mobile/sdk/ConfigurableAuthenticator;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
			// This local reference is created here, so this method owns it and deletes it after
			// the call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			// A null p0 is passed as a zero handle, which Java sees as null. A non-null p0 must be
			// a Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			// The result is wrapped before native_p1 is deleted, and TransferLocalRef gives the
			// returned reference to the PromiseFuture wrapper.
			global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_registerAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleting the map reference keeps repeated calls within one JNI frame from piling up
			// local references.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// One-time delegate cache for the requestRefreshAuthenticators callback, which takes no
		/// arguments.
		/// </summary>
		static Delegate cb_requestRefreshAuthenticators;
#pragma warning disable 0169
		static Delegate GetRequestRefreshAuthenticatorsHandler ()
		{
			if (cb_requestRefreshAuthenticators == null)
				cb_requestRefreshAuthenticators = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RequestRefreshAuthenticators);
			return cb_requestRefreshAuthenticators;
		}

		static IntPtr n_RequestRefreshAuthenticators (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestRefreshAuthenticators ());
		}
#pragma warning restore 0169

		IntPtr id_requestRefreshAuthenticators;
		/// <summary>
		/// No arguments are sent, so no JValue array or temporary reference is needed, and the
		/// returned PromiseFuture takes over the call's local reference.
		/// </summary>
		public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture RequestRefreshAuthenticators ()
		{
			if (id_requestRefreshAuthenticators == IntPtr.Zero)
				id_requestRefreshAuthenticators = JNIEnv.GetMethodID (class_ref, "requestRefreshAuthenticators", "()Lcom/ts/mobile/sdk/util/PromiseFuture;");
			return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_requestRefreshAuthenticators), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_reregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetReregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_Handler ()
		{
			if (cb_reregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_ == null)
				cb_reregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ReregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_);
			return cb_reregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_;
		}

		/// <summary>
		/// Same marshalling as
		/// n_RegisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_,
		/// forwarding to the managed ReregisterAuthenticator.
		/// </summary>
		static IntPtr n_ReregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReregisterAuthenticator (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_reregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_;
		/// <summary>
		/// Same steps as RegisterAuthenticator, against the Java method reregisterAuthenticator:
		/// the map becomes a local reference, two JValue arguments are passed, the result is
		/// wrapped, and then the map reference is deleted.
		/// </summary>
		public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture ReregisterAuthenticator (global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
		{
			if (id_reregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_ == IntPtr.Zero)
				id_reregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "reregisterAuthenticator", "(Lcom/ts/mobile/sdk/ConfigurableAuthenticator;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_reregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_setDefaultAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_;
#pragma warning disable 0169
		static Delegate GetSetDefaultAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Handler ()
		{
			if (cb_setDefaultAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_ == null)
				cb_setDefaultAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDefaultAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_);
			return cb_setDefaultAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_;
		}

		/// <summary>
		/// Only one argument arrives from Java, and it is wrapped without taking ownership before
		/// the managed SetDefaultAuthenticator runs.
		/// </summary>
		static IntPtr n_SetDefaultAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDefaultAuthenticator (p0));
		}
#pragma warning restore 0169

		IntPtr id_setDefaultAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_;
		/// <summary>
		/// Unlike the methods that take a map, this creates no temporary reference, so the wrapped
		/// result is returned straight from the call.
		/// </summary>
		public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture SetDefaultAuthenticator (global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator p0)
		{
			if (id_setDefaultAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_ == IntPtr.Zero)
				id_setDefaultAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_ = JNIEnv.GetMethodID (class_ref, "setDefaultAuthenticator", "(Lcom/ts/mobile/sdk/ConfigurableAuthenticator;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
			JValue* __args = stackalloc JValue [1];
			// Same null rule as RegisterAuthenticator: null becomes a zero handle, and a
			// non-Java.Lang.Object argument fails the cast.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_setDefaultAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_unregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetUnregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_Handler ()
		{
			if (cb_unregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_ == null)
				cb_unregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UnregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_);
			return cb_unregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_;
		}

		/// <summary>
		/// Same marshalling as the register and reregister callbacks, forwarding to the managed
		/// UnregisterAuthenticator.
		/// </summary>
		static IntPtr n_UnregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IAuthenticationConfigurationSessionServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UnregisterAuthenticator (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_unregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_;
		/// <summary>
		/// Mirrors RegisterAuthenticator for unregisterAuthenticator, including deleting native_p1
		/// only after the result has been wrapped.
		/// </summary>
		public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture UnregisterAuthenticator (global::Com.TS.Mobile.Sdk.IConfigurableAuthenticator p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
		{
			if (id_unregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_ == IntPtr.Zero)
				id_unregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "unregisterAuthenticator", "(Lcom/ts/mobile/sdk/ConfigurableAuthenticator;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_unregisterAuthenticator_Lcom_ts_mobile_sdk_ConfigurableAuthenticator_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
}
}
