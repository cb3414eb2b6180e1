/*
 * Wraps the Java class named in its Register attribute, built from a Vvvvvcv and offering three
 * instance methods: one without arguments, one taking an Activity, and one taking an Activity and
 * a string. Calls from C# look up the Java method by JNI signature in the shared peer-members
 * table and invoke it on this object's handle. Calls from Java arrive through the static n_
 * callbacks named in the Register attributes, which wrap the raw handles and call the virtual
 * methods so managed subclasses can override them. Reference arguments are kept alive, and each
 * local reference created here is deleted, in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {

	[Register ("com/quareren/solvinia/pelbevex/vvvcvvc", DoNotGenerateAcw=true)]
	public class Vvvcvvc : global::Java.Lang.Object, IReactNativeSupport {
		/// <summary>
		/// Shared by all instances; caches the Java class and the method IDs keyed by the __id
		/// strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vvvcvvc", typeof (Vvvcvvc));

		/// <summary>
		/// Exposes the JNI class reference held by the peer-members table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime activation path for wrapping an existing Java instance, as GetObject does in the
		/// callbacks below.
		/// </summary>
		protected Vvvcvvc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/quareren/solvinia/pelbevex/vvvvvcv;)V", "")]
		public unsafe Vvvcvvc (Vvvvvcv p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/quareren/solvinia/pelbevex/vvvvvcv;)V";

			// Skips creation when the handle is already bound, as when the runtime is activating
			// this wrapper for an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Vvvvvcv is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Holds p0 reachable until the Java constructor has used its handle, even if
				// creation throws.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Created on first request and cached for every later registration of this callback.
		/// </summary>
		static Delegate cb_aa00610061a0061aa;

		static Delegate GetAa00610061a0061aaHandler ()
		{
			if (cb_aa00610061a0061aa == null)
				cb_aa00610061a0061aa = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Aa00610061a0061aa));
			return cb_aa00610061a0061aa;
		}

		/// <summary>
		/// Called from Java when this method runs on an object backed by a managed subclass; it
		/// forwards to the virtual override.
		/// </summary>
		static void n_Aa00610061a0061aa (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Vvvcvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Aa00610061a0061aa ();
		}

		[Register ("aa00610061a0061aa", "()V", "GetAa00610061a0061aaHandler")]
		public virtual unsafe void Aa00610061a0061aa ()
		{
			const string __id = "aa00610061a0061aa.()V";
			// With no arguments, no argument buffer is allocated and null is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_clearRegistrations_Landroid_app_Activity_;

		static Delegate GetClearRegistrations_Landroid_app_Activity_Handler ()
		{
			if (cb_clearRegistrations_Landroid_app_Activity_ == null)
				cb_clearRegistrations_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ClearRegistrations_Landroid_app_Activity_));
			return cb_clearRegistrations_Landroid_app_Activity_;
		}

		static void n_ClearRegistrations_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Vvvcvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Activity is wrapped without taking its reference, which stays owned by the Java
			// caller.
			var p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClearRegistrations (p0);
		}

		[Register ("clearRegistrations", "(Landroid/app/Activity;)V", "GetClearRegistrations_Landroid_app_Activity_Handler")]
		public virtual unsafe void ClearRegistrations (Android.App.Activity p0)
		{
			const string __id = "clearRegistrations.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// Invoked virtually so any Java-side override is honored.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setPageName_Landroid_app_Activity_Ljava_lang_String_;

		static Delegate GetSetPageName_Landroid_app_Activity_Ljava_lang_String_Handler ()
		{
			if (cb_setPageName_Landroid_app_Activity_Ljava_lang_String_ == null)
				cb_setPageName_Landroid_app_Activity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetPageName_Landroid_app_Activity_Ljava_lang_String_));
			return cb_setPageName_Landroid_app_Activity_Ljava_lang_String_;
		}

		static void n_SetPageName_Landroid_app_Activity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Vvvcvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; the Java reference is left for the
			// caller to release.
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetPageName (p0, p1);
		}

		[Register ("setPageName", "(Landroid/app/Activity;Ljava/lang/String;)V", "GetSetPageName_Landroid_app_Activity_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPageName (Android.App.Activity p0, string p1)
		{
			const string __id = "setPageName.(Landroid/app/Activity;Ljava/lang/String;)V";
			// NewString creates a local reference owned by this method, released in finally so
			// repeated calls do not pile up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the Activity wrapper alive until the call returns; the string needs no
				// such step because its Java copy was made up front.
				GC.KeepAlive (p0);
			}
		}
	}
}
