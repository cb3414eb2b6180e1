/*
 * Mirrors a Java enum as a sealed managed class. The two constants are read from Java static
 * fields on each access, and ValueOf and Values call the enum's static Java methods through the
 * shared _members table. Each result comes back as a local reference that GetObject or GetArray
 * takes over. Arguments created here are released, or kept alive until the call returns.
 */
namespace Com.TS.Mobile.Sdk
{
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/InvalidUserRecordRecoveryMode", DoNotGenerateAcw=true)]
	public sealed class InvalidUserRecordRecoveryMode : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("Disable")]
		public static global::Com.TS.Mobile.Sdk.InvalidUserRecordRecoveryMode? Disable {
			get {
				// Reads the static field through JNI on every access rather than caching a managed
				// instance, and hands the local reference to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.InvalidUserRecordRecoveryMode> (_members.StaticFields.GetObjectValue ("Disable.Lcom/ts/mobile/sdk/InvalidUserRecordRecoveryMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RecoverDeviceAndBindingOnAuthenticate")]
		public static global::Com.TS.Mobile.Sdk.InvalidUserRecordRecoveryMode? RecoverDeviceAndBindingOnAuthenticate {
			get {
				// Performs the same lookup as Disable, using this constant's own field name and
				// signature.
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.InvalidUserRecordRecoveryMode> (_members.StaticFields.GetObjectValue ("RecoverDeviceAndBindingOnAuthenticate.Lcom/ts/mobile/sdk/InvalidUserRecordRecoveryMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java enum class, available to other wrappers in this assembly.
		/// </summary>
		internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/ts/mobile/sdk/InvalidUserRecordRecoveryMode", typeof (InvalidUserRecordRecoveryMode));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Internal, so code outside this assembly cannot create instances; they come from wrapping
		/// existing Java enum objects.
		/// </summary>
		internal InvalidUserRecordRecoveryMode (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/InvalidUserRecordRecoveryMode;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.InvalidUserRecordRecoveryMode? ValueOf (global::Java.Lang.Integer? enumInt)
		{
			const string __id = "valueOf.(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/InvalidUserRecordRecoveryMode;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null enumInt is passed as a zero handle, which Java sees as a null Integer.
				__args [0] = new global::Java.Interop.JniArgumentValue ((enumInt == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) enumInt).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.InvalidUserRecordRecoveryMode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps enumInt reachable until the call has finished, so its Java object cannot
				// be collected while Java still reads the handle.
				global::System.GC.KeepAlive (enumInt);
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/InvalidUserRecordRecoveryMode;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.InvalidUserRecordRecoveryMode? ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/ts/mobile/sdk/InvalidUserRecordRecoveryMode;";
			// Creates a Java string as a local reference; the finally block deletes it whether or
			// not the call succeeds.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.InvalidUserRecordRecoveryMode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/ts/mobile/sdk/InvalidUserRecordRecoveryMode;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.InvalidUserRecordRecoveryMode?[]? Values ()
		{
			const string __id = "values.()[Lcom/ts/mobile/sdk/InvalidUserRecordRecoveryMode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the returned Java array into a managed array whose elements are
			// wrapped as this type, and takes over the array's local reference.
			return (global::Com.TS.Mobile.Sdk.InvalidUserRecordRecoveryMode?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.TS.Mobile.Sdk.InvalidUserRecordRecoveryMode));
		}

	}
}
