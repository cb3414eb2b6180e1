/*
 * Makes the Java class nnvnnnn, which derives directly from java.lang.Object, usable from managed
 * code. The public constructor turns a managed string into a Java string and passes it to the
 * (Ljava/lang/String;)V constructor, while the internal one adopts an existing handle. Four int
 * constants are held as managed compile-time values. The static int properties and static int
 * methods forward to Java static members, and the two instance methods call the wrapped object
 * virtually. Every lookup goes through the single peer table declared at the top.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using Com.Quareren.Solvinia.Pelbevexconnections;
using Com.Quareren.Solvinia.Pelbevex;

namespace Com.Quareren.Solvinia.Pelbevex
{
	[Register("com/quareren/solvinia/pelbevex/nnvnnnn", DoNotGenerateAcw = true)]
	public sealed class Nnvnnnn : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer table for the Java class; all field and method lookups in this class go through it
		/// by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/nnvnnnn", typeof (Nnvnnnn));

		internal static IntPtr class_ref
		{
			get
			{
				// Handle of the Java class itself, available to other code in the same assembly.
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
		/// Adopts an existing Java object; transfer states whether this peer now owns
		/// javaReference.
		/// </summary>
		internal Nnvnnnn(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nnvnnnn']/constructor[@name='nnvnnnn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register(".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Nnvnnnn(string? p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the peer already has a handle it is already bound, and creating a second Java
			// object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A local Java string is created from p0 and deleted in the finally block, so the
			// reference is released whether construction succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The same argument array goes to both the start and the finish step, so the Java
				// constructor receives the string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// These are C# constants, so their values are copied into calling code at build time and
		/// do not follow later changes on the Java side; this one and Pp00700070p00700070 hold the
		/// same value.
		/// </summary>
		[Register("p007000700070p00700070")]
		public const int P007000700070p00700070 = (int) 56320;

		[Register("p0070p0070p00700070")]
		public const int P0070p0070p00700070 = (int) 55296;

		[Register("pp00700070p00700070")]
		public const int Pp00700070p00700070 = (int) 56320;

		[Register("pppp007000700070")]
		public const int Pppp007000700070 = (int) 57344;

		[Register("e006500650065e00650065e")]
		public static int E006500650065e00650065e {
			get {
				// Reads the Java static int field named by the key; the .I suffix gives its JNI
				// type.
				return _members.StaticFields.GetInt32Value ("e006500650065e00650065e.I");
			}

			set {
				// Writes the Java static field directly, so Java code reading it sees the new
				// value as well.
				_members.StaticFields.SetValue ("e006500650065e00650065e.I", value);
			}
		}

		[Register("e0065e0065e00650065e")]
		public static int E0065e0065e00650065e {
			get {
				return _members.StaticFields.GetInt32Value ("e0065e0065e00650065e.I");
			}

			set {
				_members.StaticFields.SetValue ("e0065e0065e00650065e.I", value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nnvnnnn']/method[@name='e0065ee006500650065e' and count(parameter)=0]"
		[Register("e0065ee006500650065e", "()I", "")]
		public static unsafe int E0065ee006500650065e ()
		{
			// Static call key: ()I, no arguments and an int result.
			const string __id = "e0065ee006500650065e.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		[Register("ee00650065e00650065e")]
		public static int Ee00650065e00650065e {
			get {
				return _members.StaticFields.GetInt32Value ("ee00650065e00650065e.I");
			}

			set {
				_members.StaticFields.SetValue ("ee00650065e00650065e.I", value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nnvnnnn']/method[@name='ee0065e006500650065e' and count(parameter)=0]"
		[Register("ee0065e006500650065e", "()I", "")]
		public static unsafe int Ee0065e006500650065e ()
		{
			const string __id = "ee0065e006500650065e.()I";

			// Same static int call shape; null means no arguments are sent.
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		[Register("eeee006500650065e")]
		public static int Eeee006500650065e {
			get {
				return _members.StaticFields.GetInt32Value ("eeee006500650065e.I");
			}

			set {
				_members.StaticFields.SetValue ("eeee006500650065e.I", value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nnvnnnn']/method[@name='q0071q00710071qqq' and count(parameter)=0]"
		[Register("q0071q00710071qqq", "()Z", "")]
		public unsafe bool Q0071q00710071qqq ()
		{
			const string __id = "q0071q00710071qqq.()Z";

			// Called virtually on the wrapped object, so a Java subclass override runs; ()Z takes
			// no arguments and returns a boolean.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nnvnnnn']/method[@name='qqq00710071qqq' and count(parameter)=0]"
		[Register("qqq00710071qqq", "()I", "")]
		public unsafe int Qqq00710071qqq ()
		{
			const string __id = "qqq00710071qqq.()I";

			// ()I: no arguments, int result, also dispatched virtually.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}
	}
}
