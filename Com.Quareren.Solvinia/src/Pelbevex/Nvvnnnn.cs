/*
 * Binds the Java class nvvnnnn, another Oooodod subclass, to managed code. Like its sibling
 * classes it holds no managed state besides a peer table and the inherited handle: every property
 * and method forwards to a Java member chosen by name and JNI signature. The static int properties
 * map to Java static int fields, the static methods to parameterless static methods returning int,
 * and the four overrides to instance methods called virtually on the wrapped object. These
 * overrides use the same names and signatures as in Nnnvnnn but resolve against this class's own
 * peer table.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using Com.Quareren.Solvinia.Pelbevexconnections;
using Com.Quareren.Solvinia.Pelbevex;

namespace Com.Quareren.Solvinia.Pelbevex
{
	[Register("com/quareren/solvinia/pelbevex/nvvnnnn", DoNotGenerateAcw = true)]
	public sealed class Nvvnnnn : Oooodod
	{
		/// <summary>
		/// Peer table for nvvnnnn; it is separate from the tables of the sibling classes, so
		/// identical member names here resolve only against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/nvvnnnn", typeof (Nvvnnnn));

		internal static IntPtr class_ref
		{
			get
			{
				// Exposes the Java class handle to other code in the assembly.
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
			// Member lookups are resolved against the declared class, not the instance's runtime
			// class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts a Java object that already exists; ownership of javaReference follows transfer.
		/// </summary>
		internal Nvvnnnn(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nvvnnnn']/constructor[@name='nvvnnnn' and count(parameter)=0]"
		[Register(".ctor", "()V", "")]
		public unsafe Nvvnnnn() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already present the peer is already bound, so no second Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			// Obtains the Java object first; SetHandle then binds it and takes over the local
			// reference, and only after that does FinishCreateInstance complete construction
			// through the bound handle.
			var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		[Register("e006500650065006500650065e")]
		public static int E006500650065006500650065e {
			get {
				// Looks up the static int field by name; the .I suffix in the key marks the int
				// type.
				return _members.StaticFields.GetInt32Value ("e006500650065006500650065e.I");
			}

			set {
				// Assigns the Java static field itself, shared by all Java and managed code that
				// reads it.
				_members.StaticFields.SetValue ("e006500650065006500650065e.I", value);
			}
		}

		[Register("e0065e0065006500650065e")]
		public static int E0065e0065006500650065e {
			get {
				return _members.StaticFields.GetInt32Value ("e0065e0065006500650065e.I");
			}

			set {
				_members.StaticFields.SetValue ("e0065e0065006500650065e.I", value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nvvnnnn']/method[@name='e00650065e006500650065e' and count(parameter)=0]"
		[Register("e00650065e006500650065e", "()I", "")]
		public static unsafe int E00650065e006500650065e ()
		{
			// Inline key name.()I: no arguments, int result, with null for the argument array.
			return _members.StaticMethods.InvokeInt32Method ("e00650065e006500650065e.()I", null);
		}

		[Register("ee00650065006500650065e")]
		public static int Ee00650065006500650065e {
			get {
				return _members.StaticFields.GetInt32Value ("ee00650065006500650065e.I");
			}

			set {
				_members.StaticFields.SetValue ("ee00650065006500650065e.I", value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nvvnnnn']/method[@name='e0065eeeee0065' and count(parameter)=0]"
		[Register("e0065eeeee0065", "()I", "")]
		public static unsafe int E0065eeeee0065 ()
		{
			// Same static call shape as the one above, differing only in target name.
			return _members.StaticMethods.InvokeInt32Method ("e0065eeeee0065.()I", null);
		}

		[Register("eee0065006500650065e")]
		public static int Eee0065006500650065e {
			get {
				return _members.StaticFields.GetInt32Value ("eee0065006500650065e.I");
			}

			set {
				_members.StaticFields.SetValue ("eee0065006500650065e.I", value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nvvnnnn']/method[@name='eeeeeee0065' and count(parameter)=0]"
		[Register("eeeeeee0065", "()I", "")]
		public static unsafe int Eeeeeee0065 ()
		{
			// Again parameterless with an int result.
			return _members.StaticMethods.InvokeInt32Method ("eeeeeee0065.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nvvnnnn']/method[@name='j006A006Aj006A006A006A006A' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("j006A006Aj006A006A006A006A", "(I)I", "")]
		public override unsafe int J006A006Aj006A006A006A006A (int p0)
		{
			const string __id = "j006A006Aj006A006A006A006A.(I)I";

			// One stack-allocated argument slot, released when the method returns.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nvvnnnn']/method[@name='j006Aj006A006A006A006A006A' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("j006Aj006A006A006A006A006A", "(I)I", "")]
		public override unsafe int J006Aj006A006A006A006A006A (int p0)
		{
			const string __id = "j006Aj006A006A006A006A006A.(I)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same one-int, int-result call against the second overriding method.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nvvnnnn']/method[@name='jj006A006A006A006A006A006A' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("jj006A006A006A006A006A006A", "(I)Z", "")]
		public override unsafe bool Jj006A006A006A006A006A006A (int p0)
		{
			// (I)Z: one int in, a boolean out.
			const string __id = "jj006A006A006A006A006A006A.(I)Z";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nvvnnnn']/method[@name='jjj006A006A006A006A006A' and count(parameter)=0]"
		[Register("jjj006A006A006A006A006A", "()I", "")]
		public override unsafe int Jjj006A006A006A006A006A ()
		{
			const string __id = "jjj006A006A006A006A006A.()I";

			// Takes no arguments, so null replaces the argument array.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}
	}
}
