/*
 * Wraps a Java enum class with five constants (ENFORCING, NONE, NOT_CHECKED, PERMISSIVE and
 * UNKNOWN) as a sealed managed subclass of Java.Lang.Enum. Each constant property reads the
 * matching static Java field through _members on every access and maps the returned handle to a
 * managed wrapper with GetObject. ValueOf and Values call the enum's static Java methods.
 * Identifier calls an instance method that returns a string. Wrappers are only built around
 * existing Java references, through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/vcvvcvc", DoNotGenerateAcw=true)]
	public sealed class Vcvvcvc : global::Java.Lang.Enum {

		/// <summary>
		/// Each get reads the static field over JNI again instead of caching it. GetObject takes
		/// the local reference and returns a managed wrapper for that Java constant.
		/// </summary>
		[Register ("ENFORCING")]
		public static global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc Enforcing {
			get { return GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc> (_members.StaticFields.GetObjectValue ("ENFORCING.Lcom/quareren/solvinia/pelbevex/vcvvcvc;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("NONE")]
		public static global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc None {
			get { return GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc> (_members.StaticFields.GetObjectValue ("NONE.Lcom/quareren/solvinia/pelbevex/vcvvcvc;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("NOT_CHECKED")]
		public static global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc NotChecked {
			get { return GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc> (_members.StaticFields.GetObjectValue ("NOT_CHECKED.Lcom/quareren/solvinia/pelbevex/vcvvcvc;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("PERMISSIVE")]
		public static global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc Permissive {
			get { return GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc> (_members.StaticFields.GetObjectValue ("PERMISSIVE.Lcom/quareren/solvinia/pelbevex/vcvvcvc;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("UNKNOWN")]
		public static global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc Unknown {
			get { return GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/quareren/solvinia/pelbevex/vcvvcvc;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// This jclass handle comes from _members, just like ThresholdClass below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Internal, so code outside the assembly cannot build wrappers. It gets instances from the
		/// constant properties, ValueOf or Values instead.
		/// </summary>
		internal Vcvvcvc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type. The JNI class name here must match the static field signatures used
		/// in the constant getters above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vcvvcvc", typeof (Vcvvcvc));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvcvc']/method[@name='identifier' and count(parameter)=0]"
		[Register ("identifier", "()Ljava/lang/String;", "")]
		public unsafe string Identifier ()
		{
			const string __id = "identifier.()Ljava/lang/String;";
			// Passes no arguments and dispatches on the Java object itself, so the implementation
			// belonging to the constant's runtime class is the one that runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (string) JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvcvc']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/quareren/solvinia/pelbevex/vcvvcvc;", "")]
		public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc ValueOf (string p0)
		{
			// ValueOf makes a local Java string from the name and deletes it in finally, the same
			// way the string wrappers elsewhere do.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A name that matches no constant makes the Java valueOf throw, and that Java
				// exception comes out of this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/quareren/solvinia/pelbevex/vcvvcvc;", __args);
				// Matching is exact. For example, ValueOf("NONE") gives the same constant as None,
				// while "none" or "None" matches nothing.
				return GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvcvc']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/quareren/solvinia/pelbevex/vcvvcvc;", "")]
		public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc[] Values ()
		{
			// Java's values() returns a new array on each call, so changing the returned array
			// never affects the enum.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/quareren/solvinia/pelbevex/vcvvcvc;", null);
			// GetArray copies the Java array into a managed array of wrappers. TransferLocalRef
			// lets it release the local array reference afterwards.
			return (global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc));
		}

	}
}
