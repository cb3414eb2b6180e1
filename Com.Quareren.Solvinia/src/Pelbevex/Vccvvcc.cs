/*
 * Exposes a Java class with four mutable static int fields and static methods that take a private
 * key and a string, build a key pair from three strings, or return an int with no arguments. Each
 * call marshals its arguments to JNI values, invokes the Java static method by its
 * "name.signature" key in a shared member table, and frees every Java string it created in a
 * finally block. Managed code cannot create instances of this class, because its only constructor
 * is protected and just wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvcc']"
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/vccvvcc", DoNotGenerateAcw=true)]
	public class Vccvvcc : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvcc']/field[@name='q0071007100710071q0071q']"
		[Register ("q0071007100710071q0071q")]
		public static int Q0071007100710071q0071q {
			// Read and written on the Java class each time; a set changes the value for all Java
			// code that reads this field.
			get { return _members.StaticFields.GetInt32Value ("q0071007100710071q0071q.I"); }
			set { _members.StaticFields.SetValue ("q0071007100710071q0071q.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvcc']/field[@name='q0071q00710071q0071q']"
		[Register ("q0071q00710071q0071q")]
		public static int Q0071q00710071q0071q {
			// Same direct static int access as above, keyed on a different field.
			get { return _members.StaticFields.GetInt32Value ("q0071q00710071q0071q.I"); }
			set { _members.StaticFields.SetValue ("q0071q00710071q0071q.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvcc']/field[@name='qq007100710071q0071q']"
		[Register ("qq007100710071q0071q")]
		public static int Qq007100710071q0071q {
			// Same direct static int access as above, keyed on a different field.
			get { return _members.StaticFields.GetInt32Value ("qq007100710071q0071q.I"); }
			set { _members.StaticFields.SetValue ("qq007100710071q0071q.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvcc']/field[@name='qq0071qq00710071q']"
		[Register ("qq0071qq00710071q")]
		public static int Qq0071qq00710071q {
			// Same direct static int access as above, keyed on a different field.
			get { return _members.StaticFields.GetInt32Value ("qq0071qq00710071q.I"); }
			set { _members.StaticFields.SetValue ("qq0071qq00710071q.I", value); }
		}
		/// <summary>
		/// Handle of this Java class, taken from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Gives the base type this class's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle of this class, reported to the base type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type for this class, reported to the base type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; there is no constructor that creates a new Java
		/// object.
		/// </summary>
		protected Vccvvcc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// One table for this Java class, used by every field and method key below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vccvvcc", typeof (Vccvvcc));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvcc']/method[@name='a00610061a00610061a0061' and count(parameter)=2 and parameter[1][@type='java.security.PrivateKey'] and parameter[2][@type='java.lang.String']]"
		[Register ("a00610061a00610061a0061", "(Ljava/security/PrivateKey;Ljava/lang/String;)Z", "")]
		public static unsafe bool A00610061a00610061a0061 (global::Java.Security.IPrivateKey p0, string p1)
		{
			// Converted before the try, so the finally block can always release it.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Two argument slots: the key's handle first, then the string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null key becomes a null Java reference, and the Java method decides what that
				// means.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Returns the Java boolean unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("a00610061a00610061a0061.(Ljava/security/PrivateKey;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// The string's local reference is freed and the key is kept alive until after the
				// call, so the key's handle cannot be collected while Java still uses it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvcc']/method[@name='aa0061a00610061a0061' and count(parameter)=2 and parameter[1][@type='java.security.PrivateKey'] and parameter[2][@type='java.lang.String']]"
		[Register ("aa0061a00610061a0061", "(Ljava/security/PrivateKey;Ljava/lang/String;)Z", "")]
		public static unsafe bool Aa0061a00610061a0061 (global::Java.Security.IPrivateKey p0, string p1)
		{
			// Same signature and marshalling as the method above; only the Java method name
			// differs.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("aa0061a00610061a0061.(Ljava/security/PrivateKey;Ljava/lang/String;)Z", __args);
				// Returns the Java boolean unchanged.
				return __rm;
			} finally {
				// Frees the string's local reference and keeps the key alive until after the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvcc']/method[@name='aaaa00610061a0061' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("aaaa00610061a0061", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/security/KeyPair;", "")]
		public static unsafe global::Java.Security.KeyPair Aaaa00610061a0061 (string p0, string p1, string p2)
		{
			// Each of the three strings becomes its own local reference, and all three are freed
			// in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Arguments are passed in the order p0, p1, p2, matching the three String
				// parameters of the Java signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("aaaa00610061a0061.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/security/KeyPair;", __args);
				// Wraps the returned KeyPair and takes over its local reference; a null Java
				// result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three local references are released on success and on failure.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvcc']/method[@name='q00710071qq00710071q' and count(parameter)=0]"
		[Register ("q00710071qq00710071q", "()I", "")]
		public static unsafe int Q00710071qq00710071q ()
		{
			// Takes no arguments, so no argument buffer is allocated and null is passed instead.
			return _members.StaticMethods.InvokeInt32Method ("q00710071qq00710071q.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvcc']/method[@name='q0071qqq00710071q' and count(parameter)=0]"
		[Register ("q0071qqq00710071q", "()I", "")]
		public static unsafe int Q0071qqq00710071q ()
		{
			// Same no-argument int call, keyed on a different method.
			return _members.StaticMethods.InvokeInt32Method ("q0071qqq00710071q.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvvcc']/method[@name='qqqqq00710071q' and count(parameter)=0]"
		[Register ("qqqqq00710071q", "()I", "")]
		public static unsafe int Qqqqq00710071q ()
		{
			// Same no-argument int call, keyed on a different method.
			return _members.StaticMethods.InvokeInt32Method ("qqqqq00710071q.()I", null);
		}

	}
}
