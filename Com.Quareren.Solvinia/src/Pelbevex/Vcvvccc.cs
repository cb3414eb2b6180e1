/*
 * Exposes four static Java methods of com/quareren/solvinia/pelbevex/vcvvccc to managed code, each
 * taking one argument and returning a Java string that is copied into a .NET string. Every call
 * goes through the shared static _members table, which finds the Java class by its JNI name and
 * each method by a key made of its name and signature. Object arguments are passed by the JNI
 * handle their wrapper already holds. String arguments are first turned into new local Java
 * strings, which are deleted after the call. No instance state is used, and the protected
 * constructor only wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/vcvvccc", DoNotGenerateAcw=true)]
	public class Vcvvccc : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle, taken from the same peer type as _members, for code that needs the
		/// jclass directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType all read from _members, so member
		/// lookups and the managed type identity stay tied to the one registered Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the base class whether this
		/// wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected Vcvvccc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type. The JNI name must match the Java class exactly, or every lookup
		/// made through it fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vcvvccc", typeof (Vcvvccc));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvccc']/method[@name='a0061006100610061a00610061' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.vccvccv']]"
		[Register ("a0061006100610061a00610061", "(Lcom/quareren/solvinia/pelbevex/vccvccv;)Ljava/lang/String;", "")]
		public static unsafe string A0061006100610061a00610061 (global::Com.Quareren.Solvinia.Pelbevex.Vccvccv p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a null Java reference (IntPtr.Zero), and the Java
				// method decides how to handle it.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key is the method name, a dot, then the JNI signature. If it does not match
				// the Java method, the lookup fails at run time, not at compile time.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("a0061006100610061a00610061.(Lcom/quareren/solvinia/pelbevex/vccvccv;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString release the returned local reference once its
				// text has been copied into the .NET string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so the collector cannot
				// finalize the wrapper and release its handle in the middle of the call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvccc']/method[@name='a0061a00610061a00610061' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("a0061a00610061a00610061", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string A0061a00610061a00610061 (string p0)
		{
			// The Java string is created before the try, so the finally block always has the
			// handle it must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("a0061a00610061a00610061.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the local string reference. Without this step, repeated calls from
				// managed code could pile up local references until the thread returns to Java.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvccc']/method[@name='aa006100610061a00610061' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("aa006100610061a00610061", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", "")]
		public static unsafe string Aa006100610061a00610061 (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Uses the same pattern as the first method: the existing handle is passed, and p0
				// is kept alive in finally.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("aa006100610061a00610061.(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvccc']/method[@name='aaa00610061a00610061' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("aaa00610061a00610061", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Aaa00610061a00610061 (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Uses the same name-plus-signature key form as the other methods. A method name
				// on its own would not identify an overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("aaa00610061a00610061.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
