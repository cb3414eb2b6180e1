/*
 * Binds the Java class uuuuuju in the connections package, a subclass of Uujjjuu, to managed code.
 * All members forward to Java through one peer table keyed by member name and JNI signature: the
 * static int properties read and write Java static int fields, the static methods call
 * parameterless Java static methods returning int, and the four overrides call instance methods on
 * the wrapped object. The public constructor builds a new Java object with the no-argument
 * constructor, while the internal one adopts an existing handle. No other managed state is kept.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Lang;
using Java.Interop;
using Com.Quareren.Solvinia.Pelbevexconnections;
using Com.Quareren.Solvinia.Pelbevex;

namespace Com.Quareren.Solvinia.Pelbevexconnections
{
	[Register("com/quareren/solvinia/pelbevexconnections/uuuuuju", DoNotGenerateAcw = true)]
	public sealed class Uuuuuju : Uujjjuu
	{
		/// <summary>
		/// Peer table for the Java class; every lookup in this file goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/uuuuuju", typeof (Uuuuuju));

		internal static IntPtr class_ref
		{
			get
			{
				// Handle of the Java class from the peer table, internal to the assembly.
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
			// Threshold lookups use the declared class rather than the instance's runtime class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object, taking ownership or not as transfer says.
		/// </summary>
		internal Uuuuuju(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='uuuuuju']/constructor[@name='uuuuuju' and count(parameter)=0]"
		[Register(".ctor", "()V", "")]
		public unsafe Uuuuuju() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the peer is bound, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is obtained first, then bound to this peer with the local reference
			// handed over, and only then is construction finished through the bound handle;
			// reordering these would leave FinishCreateInstance without a handle.
			var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		[Register("u00750075u0075u0075")]
		public static int U00750075u0075u0075 {
			get {
				// The .I suffix selects a static field of type int; if no such field exists, the
				// lookup fails at run time.
				return _members.StaticFields.GetInt32Value ("u00750075u0075u0075.I");
			}

			set {
				// Writes straight to the Java static field, so the change is shared with Java
				// code.
				_members.StaticFields.SetValue ("u00750075u0075u0075.I", value);
			}
		}

		[Register("u0075uu0075u0075")]
		public static int U0075uu0075u0075 {
			get {
				return _members.StaticFields.GetInt32Value ("u0075uu0075u0075.I");
			}

			set {
				_members.StaticFields.SetValue ("u0075uu0075u0075.I", value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='uuuuuju']/method[@name='u007500750075uu0075' and count(parameter)=0]"
		[Register("u007500750075uu0075", "()I", "")]
		public static unsafe int U007500750075uu0075 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("u007500750075uu0075.()I", null);
		}

		[Register("uu00750075uu0075")]
		public static int Uu00750075uu0075 {
			get {
				return _members.StaticFields.GetInt32Value ("uu00750075uu0075.I");
			}

			set {
				_members.StaticFields.SetValue ("uu00750075uu0075.I", value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='uuuuuju']/method[@name='uu0075u0075u0075' and count(parameter)=0]"
		[Register("uu0075u0075u0075", "()I", "")]
		public static unsafe int Uu0075u0075u0075 ()
		{
			// Same parameterless int call shape under a different name.
			return _members.StaticMethods.InvokeInt32Method ("uu0075u0075u0075.()I", null);
		}

		[Register("uuuu0075u0075")]
		public static int Uuuu0075u0075 {
			get {
				return _members.StaticFields.GetInt32Value ("uuuu0075u0075.I");
			}

			set {
				_members.StaticFields.SetValue ("uuuu0075u0075.I", value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='uuuuuju']/method[@name='uuu00750075u0075' and count(parameter)=0]"
		[Register("uuu00750075u0075", "()I", "")]
		public static unsafe int Uuu00750075u0075 ()
		{
			// Parameterless static call returning int, like the two above.
			return _members.StaticMethods.InvokeInt32Method ("uuu00750075u0075.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='uuuuuju']/method[@name='p00700070p00700070p' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("p00700070p00700070p", "(I)I", "")]
		public override unsafe int P00700070p00700070p (int p0)
		{
			const string __id = "p00700070p00700070p.(I)I";

			// One stack slot holds the int argument for this call only.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='uuuuuju']/method[@name='p0070pp00700070p' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("p0070pp00700070p", "(I)I", "")]
		public override unsafe int P0070pp00700070p (int p0)
		{
			const string __id = "p0070pp00700070p.(I)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same one-int, int-result shape for the second override.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='uuuuuju']/method[@name='pp0070p00700070p' and count(parameter)=0]"
		[Register("pp0070p00700070p", "()I", "")]
		public override unsafe int Pp0070p00700070p ()
		{
			const string __id = "pp0070p00700070p.()I";

			// No arguments, so null is passed; the int result comes back from the Java method
			// directly.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='uuuuuju']/method[@name='ppp007000700070p' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("ppp007000700070p", "(I)Z", "")]
		public override unsafe bool Ppp007000700070p (int p0)
		{
			// (I)Z takes one int and returns a boolean.
			const string __id = "ppp007000700070p.(I)Z";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The boolean result is returned from the Java instance method without further
			// conversion.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}
	}
}
