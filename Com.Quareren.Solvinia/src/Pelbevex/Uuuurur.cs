/*
 * Exposes the static methods of a Java class to C#, each one named by its Java method name and JNI
 * signature. Every call goes through the shared _members table, which looks the method up by an id
 * string and invokes it. Managed strings, sets and exception wrappers become JNI arguments before
 * each call. Local references created here are released in a finally block, so they are freed even
 * when the Java method throws. No instance is needed, and the protected constructor only wraps a
 * Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type, so it binds the
	/// Java class at this path as it stands.
	/// </summary>
	[Register ("com/quareren/solvinia/pelbevex/uuuurur", DoNotGenerateAcw=true)]
	public class Uuuurur : Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle, read from _members for code that needs the class reference
		/// directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object it already holds; transfer says whether this
		/// peer takes over the given reference.
		/// </summary>
		protected Uuuurur (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by every member below, so every lookup depends on this JNI class name matching
		/// the Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/quareren/solvinia/pelbevex/uuuurur", typeof (Uuuurur));

		[Register ("i0069006900690069ii", "()Ljava/lang/String;", "")]
		public static unsafe string I0069006900690069ii ()
		{
			// The id is the Java method name joined to its JNI signature; ()Ljava/lang/String;
			// means no arguments and a String result.
			const string __id = "i0069006900690069ii.()Ljava/lang/String;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef lets GetString release the local reference after it reads the
				// Java string into a managed one.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("i00690069i0069ii", "(Ljava/lang/Exception;)V", "")]
		public static unsafe void I00690069i0069ii (global::Java.Lang.Exception p0)
		{
			const string __id = "i00690069i0069ii.(Ljava/lang/Exception;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null exception reaches Java as a null reference (IntPtr.Zero) instead of
				// failing on the managed side.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// is not released while Java still uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("i0069i00690069ii", "(Ljava/lang/String;)V", "")]
		public static unsafe void I0069i00690069ii (string p0)
		{
			const string __id = "i0069i00690069ii.(Ljava/lang/String;)V";
			// NewString creates a JNI local reference that this method owns and must delete.
			var p0_ = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Runs even if InvokeVoidMethod throws, so the local reference is released on
				// every path.
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

		[Register ("ii006900690069ii", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Ii006900690069ii (string p0, string p1)
		{
			const string __id = "ii006900690069ii.(Ljava/lang/String;Ljava/lang/String;)V";
			var p0_ = JNIEnv.NewString (p0);
			var p1_ = JNIEnv.NewString (p1);
			try {
				// Slots follow the signature order, p0 in slot 0 and p1 in slot 1; swapping them
				// would hand the strings to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				JNIEnv.DeleteLocalRef (p1_);
			}
		}

		[Register ("ii0069i0069ii", "(Ljava/util/Set;)V", "")]
		public static unsafe void Ii0069i0069ii (global::System.Collections.Generic.ICollection<string> p0)
		{
			const string __id = "ii0069i0069ii.(Ljava/util/Set;)V";
			// The managed collection becomes a local java.util.Set reference to match the Set
			// parameter in the signature.
			var p0_ = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only the Set reference created above is deleted; p0 stays with the caller.
				JNIEnv.DeleteLocalRef (p0_);
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("iii00690069ii", "(Ljava/lang/Exception;Ljava/lang/String;)V", "")]
		public static unsafe void Iii00690069ii (global::Java.Lang.Exception p0, string p1)
		{
			const string __id = "iii00690069ii.(Ljava/lang/Exception;Ljava/lang/String;)V";
			// Only the string needs a new reference, because the exception wrapper already carries
			// a handle.
			var p1_ = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1_);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (p1_);
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("iiiii0069i", "()V", "")]
		public static unsafe void Iiiii0069i ()
		{
			const string __id = "iiiii0069i.()V";
			try {
				// The method takes no arguments, so null is passed in place of an argument array.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

	}
}
