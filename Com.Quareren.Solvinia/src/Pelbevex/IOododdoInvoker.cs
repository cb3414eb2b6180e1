/*
 * Wraps a Java object that implements the oododdo interface so managed code can call its
 * isConnected and fetchVPNInfo methods through JNI, and supplies the static callback entry points
 * Java uses to reach a managed implementation. The constructor checks the incoming handle against
 * the interface class, then keeps a global reference to the object's actual runtime class. Each
 * outgoing call resolves its method ID against that cached class on first use and stores the ID in
 * an instance field for later calls. Dispose frees the cached class reference before handing off
 * to the base disposal.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Lang;
using Java.Interop;
using Com.Quareren.Solvinia.Pelbevexconnections;
using Com.Quareren.Solvinia.Pelbevex;

namespace Com.Quareren.Solvinia.Pelbevex
{
	// Metadata.xml XPath class path: path="/api/package[@name='com.quareren.solvinia.pelbevex']/interface[@name='oododdo']"
	[Register ("com/quareren/solvinia/pelbevex/oododdo", DoNotGenerateAcw=true)]
	internal class IOododdoInvoker : Java.Lang.Object, IOododdo {

		/// <summary>
		/// Peer table keyed by the Java interface name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oododdo", typeof (IOododdoInvoker));

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, set in the constructor and
		/// released in Dispose; method IDs are looked up against this class rather than the
		/// interface.
		/// </summary>
		IntPtr class_ref;

		 /// <summary>
		 /// Handle of the interface class itself; Validate uses it for the instance check.
		 /// </summary>
		 static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete runtime class rather than the interface, so base member lookups
			// resolve against the actual implementation.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IOododdo GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOododdo>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any object that does not implement the interface before the base constructor
			// binds it; the message names the object's real class and the expected one.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quareren.solvinia.pelbevex.oododdo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to Zero after deletion keeps a repeated Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs while the base-constructor argument is evaluated, so a wrong handle throws
		/// before any state in this class is set.
		/// </summary>
		public IOododdoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and the local is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Static, so one delegate serves every instance and stays reachable for as long as Java
		/// may call through it.
		/// </summary>
		static Delegate cb_isConnected;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable wrapper around n_IsConnected on the first request and returns
		/// that same delegate on every later one.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Runs when Java calls isConnected on a managed implementation: it looks up the managed
		/// peer for native__this without taking ownership of the handle and returns that peer's
		/// IsConnected.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.IOododdo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; Zero means it has not been resolved yet.
		/// </summary>
		IntPtr id_isConnected;
		public bool IsConnected {
			get {
				// Resolved once per instance with signature ()Z, meaning no arguments and a
				// boolean result.
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isConnected);
			}
		}
		static Delegate cb_fetchVPNInfo_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached creation as for isConnected, here wrapping the one-argument callback.
		/// </summary>
		static Delegate GetFetchVPNInfo_Landroid_content_Context_Handler ()
		{
			if (cb_fetchVPNInfo_Landroid_content_Context_ == null)
				cb_fetchVPNInfo_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchVPNInfo_Landroid_content_Context_);
			return cb_fetchVPNInfo_Landroid_content_Context_;
		}

		/// <summary>
		/// Turns both the receiver and the Context argument into managed peers without taking
		/// ownership, then calls FetchVPNInfo on the managed object.
		/// </summary>
		static void n_FetchVPNInfo_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Quareren.Solvinia.Pelbevex.IOododdo __this = Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.IOododdo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = Java.Lang.Object.GetObject<Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchVPNInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_fetchVPNInfo_Landroid_content_Context_;
		public unsafe void FetchVPNInfo (global::Android.Content.Context p0)
		{
			// Signature (Landroid/content/Context;)V: a single Context argument and a void result.
			if (id_fetchVPNInfo_Landroid_content_Context_ == IntPtr.Zero)
				id_fetchVPNInfo_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "fetchVPNInfo", "(Landroid/content/Context;)V");
			// One stack-allocated JValue holds the Context for the call and is gone when the
			// method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_fetchVPNInfo_Landroid_content_Context_, __args);
		}

	}
}
