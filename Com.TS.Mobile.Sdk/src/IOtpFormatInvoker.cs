/*
 * Wraps a Java object of type com/ts/mobile/sdk/OtpFormat so managed code can hold it as
 * IOtpFormat. Construction checks the handle's Java type first. It then keeps a global reference
 * to the object's runtime class, and Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/OtpFormat", DoNotGenerateAcw=true)]
	internal class IOtpFormatInvoker : global::Java.Lang.Object, IOtpFormat {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/OtpFormat", typeof (IOtpFormatInvoker));

		public static new IOtpFormat? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOtpFormat> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before the base constructor runs; the message names the object's
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ts.mobile.sdk.OtpFormat"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after the delete means a second Dispose skips the delete
			// rather than freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOtpFormatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// stays valid after the current JNI call returns; the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return this.class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}
	}
}
