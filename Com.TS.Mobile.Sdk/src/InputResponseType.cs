/*
 * Exposes an abstract Java class to managed code through JNI. It offers a static string field that
 * can be read and written, and two constructors: one wraps an existing Java object, and the other
 * creates a new Java instance for this class or a managed subclass.
 */
namespace Com.TS.Mobile.Sdk
{
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/InputResponseType", DoNotGenerateAcw=true)]
	public abstract class InputResponseType : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("__tarsusInterfaceName")]
		public static string? TarsusInterfaceName {
			get {
				// The field value arrives as a local reference; TransferLocalRef lets GetString
				// convert it to a .NET string and release that reference.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("__tarsusInterfaceName.Ljava/lang/String;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("__tarsusInterfaceName.Ljava/lang/String;", new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Deleted in finally so the temporary Java string is freed even if the store
					// throws; the static field holds its own reference to the value.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/ts/mobile/sdk/InputResponseType", typeof (InputResponseType));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected InputResponseType (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InputResponseType () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when base construction has already attached a Java object, so no
			// second instance is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// GetType() is used rather than the declared type, so a managed subclass gets its
			// matching Java class. The handle must be set before FinishCreateInstance, which runs
			// the Java no-argument constructor on this object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
