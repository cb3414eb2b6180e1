/*
 * Exposes a Java class to managed code as static fields and static methods. None of them holds
 * logic: each one forwards through JNI to the Java class registered under the same name. Every
 * member goes through the shared _members table, which looks up field and method IDs from
 * "name.signature" strings. Those strings must match the Java declarations exactly, or the lookup
 * fails when the member is first used. Methods turn managed strings into Java local references
 * before the call and release them in finally blocks. Any Java object that comes back is wrapped
 * in a managed peer that takes over the returned local reference.
 */
using Android.Runtime;
using Java.Interop;
using Java.Security;
using System;
using System.Diagnostics;
using System.ComponentModel;

namespace Com.Quareren.Solvinia.Pelbevex {
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw means no Java wrapper is generated
	/// for it, so it only fronts an existing Java class.
	/// </summary>
	[Register ("com/quareren/solvinia/pelbevex/vvcvvcc", DoNotGenerateAcw=true)]
	public class Vvcvvcc : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class and member lookups for the Java class; every field and method below
		/// resolves through it, and its name must equal the Register name above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vvcvvcc", typeof (Vvcvvcc));

		/// <summary>
		/// Raw JNI class handle, read from the cached peer type on each access rather than stored.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether the new
		/// peer takes over the reference it is given.
		/// </summary>
		protected Vvcvvcc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		//Fields

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvcc']/field[@name='x0078xx0078x0078']"
		[Register ("x0078xx0078x0078")]
		public static IPrivateKey X0078xx0078x0078 {
			// Reads the static field on every access, with no caching; the returned local
			// reference is handed to the peer by TransferLocalRef, so it is not deleted here.
			get {
				// The key joins the field name and its JNI descriptor;
				// "Ljava/security/PrivateKey;" is the descriptor for a PrivateKey object.
				var __v = _members.StaticFields.GetObjectValue ("x0078xx0078x0078.Ljava/security/PrivateKey;");
				return Java.Lang.Object.GetObject<Java.Security.IPrivateKey> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local reference to the key is made only for the duration of the store; the
				// static field keeps its own reference, so deleting the local one in finally
				// leaves the field set.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("x0078xx0078x0078.Ljava/security/PrivateKey;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvcc']/field[@name='q0071q0071qq0071q']"
		[Register ("q0071q0071qq0071q")]
		public static int Q0071q0071qq0071q {
			get {
				// "I" is the JNI descriptor for int; the value is fetched from Java on every read,
				// so a change made on the Java side shows up at once.
				return _members.StaticFields.GetInt32Value ("q0071q0071qq0071q.I");
			}
			set {
				_members.StaticFields.SetValue ("q0071q0071qq0071q.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvcc']/field[@name='q00710071qqq0071q']"
		[Register ("q00710071qqq0071q")]
		public static int Q00710071qqq0071q {
			get {
				// Same pattern as the field above: a direct JNI read and write of a static int,
				// with no managed copy.
				return _members.StaticFields.GetInt32Value ("q00710071qqq0071q.I");
			}
			set {
				_members.StaticFields.SetValue ("q00710071qqq0071q.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvcc']/field[@name='q007100710071qq0071q']"
		[Register ("q007100710071qq0071q")]
		public static int Q007100710071qq0071q {
			get {
				// Static int field, read and written directly each time through _members.
				return _members.StaticFields.GetInt32Value ("q007100710071qq0071q.I");
			}
			set {
				_members.StaticFields.SetValue ("q007100710071qq0071q.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvcc']/field[@name='qqq0071qq0071q']"
		[Register ("qqq0071qq0071q")]
		public static int Qqq0071qq0071q {
			get {
				// Static int field; its name and ".I" descriptor must match the Java declaration
				// for the lookup to succeed.
				return _members.StaticFields.GetInt32Value ("qqq0071qq0071q.I");
			}
			set {
				_members.StaticFields.SetValue ("qqq0071qq0071q.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvcc']/field[@name='xx00780078xx0078']"
		[Register ("xx00780078xx0078")]
		public static long Xx00780078xx0078 {
			get {
				// "J" is the JNI descriptor for a 64-bit long, so the full range of the C# long
				// round-trips unchanged.
				return _members.StaticFields.GetInt64Value ("xx00780078xx0078.J");
			}
			set {
				_members.StaticFields.SetValue ("xx00780078xx0078.J", value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvcc']/method[@name='a00610061aa0061a0061' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("a00610061aa0061a0061", "(Ljava/lang/String;Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/security/KeyPair;", "")]
		public static unsafe global::Java.Security.KeyPair A00610061aa0061a0061 (string? p0, global::Android.Content.Context? p1, string? p2, string? p3)
		{
			// All three strings are converted to Java local references before the argument block
			// is built, because the block holds only handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four slots on the stack, filled in the order of the Java signature; putting them
				// in a different order would pass the wrong type into each Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				// A null Context is passed as a null Java reference rather than being rejected
				// here.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// The return descriptor "Ljava/security/KeyPair;" selects the object-returning
				// invoke; the result is a local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("a00610061aa0061a0061.(Ljava/lang/String;Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/security/KeyPair;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string references are deleted whether or not the call throws, and
				// GC.KeepAlive keeps the Context peer reachable until the Java call has returned,
				// so its handle stays valid during the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvcc']/method[@name='aaa0061a0061a0061' and count(parameter)=2 and parameter[1][@type='java.security.PrivateKey'] and parameter[2][@type='java.lang.String']]"
		[Register ("aaa0061a0061a0061", "(Ljava/security/PrivateKey;Ljava/lang/String;)Z", "")]
		public static unsafe bool Aaa0061a0061a0061 (global::Java.Security.IPrivateKey? p0, string? p1)
		{
			// The PrivateKey goes in as its existing handle; only the string needs a new local
			// reference.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The "Z" return descriptor maps the Java boolean to a C# bool.
				return _members.StaticMethods.InvokeBooleanMethod ("aaa0061a0061a0061.(Ljava/security/PrivateKey;Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvcc']/method[@name='a0061a0061a0061a0061' and count(parameter)=2 and parameter[1][@type='java.security.PrivateKey'] and parameter[2][@type='java.lang.String']]"
		[Register ("a0061a0061a0061a0061", "(Ljava/security/PrivateKey;Ljava/lang/String;)Z", "")]
		public static unsafe bool A0061a0061a0061a0061 (global::Java.Security.IPrivateKey? p0, string? p1)
		{
			// Has the same signature as the method above and differs only in its Java name, so the
			// name string alone decides which Java method runs.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.StaticMethods.InvokeBooleanMethod ("a0061a0061a0061a0061.(Ljava/security/PrivateKey;Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvcc']/method[@name='a0061aaa0061a0061' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.quareren.solvinia.pelbevex.uurruur'] and parameter[3][@type='java.lang.String']]"
		[Register ("a0061aaa0061a0061", "(Ljava/lang/String;Lcom/quareren/solvinia/pelbevex/uurruur;Ljava/lang/String;)Lcom/quareren/solvinia/pelbevex/vcvvvcc;", "")]
		public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Vcvvvcc A0061aaa0061a0061 (string? p0, global::Com.Quareren.Solvinia.Pelbevex.Uurruur? p1, string? p2)
		{
			// The Uurruur argument is passed as its handle, and the result is wrapped as a Vcvvvcc
			// peer that owns the returned local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("a0061aaa0061a0061.(Ljava/lang/String;Lcom/quareren/solvinia/pelbevex/uurruur;Ljava/lang/String;)Lcom/quareren/solvinia/pelbevex/vcvvvcc;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvcc> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvcc']/method[@name='isAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isAvailable", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsAvailable (global::Android.Content.Context? p0)
		{
			// No strings need converting here, so the finally block only keeps the Context peer
			// alive across the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("isAvailable.(Landroid/content/Context;)Z", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvcc']/method[@name='q0071qq0071q0071q' and count(parameter)=0]"
		[Register ("q0071qq0071q0071q", "()I", "")]
		public static unsafe int Q0071qq0071q0071q ()
		{
			// Takes no arguments, so null is passed in place of an argument block; "()I" returns a
			// Java int.
			return _members.StaticMethods.InvokeInt32Method ("q0071qq0071q0071q.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvcc']/method[@name='qq00710071qq0071q' and count(parameter)=0]"
		[Register ("qq00710071qq0071q", "()I", "")]
		public static unsafe int Qq00710071qq0071q ()
		{
			// Calls into Java on every use; the result is not cached on the managed side.
			return _members.StaticMethods.InvokeInt32Method ("qq00710071qq0071q.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvcc']/method[@name='qq0071q0071q0071q' and count(parameter)=0]"
		[Register ("qq0071q0071q0071q", "()I", "")]
		public static unsafe int Qq0071q0071q0071q ()
		{
			// Same parameterless int call pattern; the descriptor in the string must match the
			// Java method exactly.
			return _members.StaticMethods.InvokeInt32Method ("qq0071q0071q0071q.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvcc']/method[@name='qqqq0071q0071q' and count(parameter)=0]"
		[Register ("qqqq0071q0071q", "()I", "")]
		public static unsafe int Qqqq0071q0071q ()
		{
			// Last of the parameterless int calls; like the others, each call crosses JNI anew.
			return _members.StaticMethods.InvokeInt32Method ("qqqq0071q0071q.()I", null);
		}

	}
}
