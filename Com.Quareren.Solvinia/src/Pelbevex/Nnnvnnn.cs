/*
 * Makes the Java class nnnvnnn, a subclass of Oooodod, usable from managed code. Each member
 * forwards through one shared peer table: the static int properties read and write Java static int
 * fields, the static methods call parameterless Java static methods that return int, and the four
 * overrides call instance methods on the wrapped Java object. The public constructor creates a new
 * Java object with the no-argument constructor, while the internal one adopts an existing handle.
 * Apart from the peer table and the inherited handle, no managed state is kept.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using Com.Quareren.Solvinia.Pelbevexconnections;
using Com.Quareren.Solvinia.Pelbevex;

namespace Com.Quareren.Solvinia.Pelbevex
{
	[Register("com/quareren/solvinia/pelbevex/nnnvnnn", DoNotGenerateAcw = true)]
	public sealed class Nnnvnnn : Oooodod
	{
		/// <summary>
		/// Peer table for the Java class; every field access and call in this class finds its
		/// target here by member name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/nnnvnnn", typeof (Nnnvnnn));

		/// <summary>
		/// Handle of the Java class taken from the peer table; internal, so other code in the
		/// assembly can reach it.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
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
			// The declared Java class is used here, not the runtime class of the instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts a Java object that already exists; transfer decides whether this peer takes
		/// ownership of javaReference.
		/// </summary>
		internal Nnnvnnn(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nnnvnnn']/constructor[@name='nnnvnnn' and count(parameter)=0]"
		[Register(".ctor", "()V", "")]
		public unsafe Nnnvnnn() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so no second
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The order matters: the Java object is obtained first, SetHandle binds it to this
			// peer and takes over the local reference, and FinishCreateInstance completes
			// construction through the bound handle.
			var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		[Register("e00650065eeee0065")]
		public static int E00650065eeee0065 {
			get {
				// The key is the field name plus its JNI type, here .I for int; if no such static
				// int field exists, the lookup fails at run time.
				return _members.StaticFields.GetInt32Value ("e00650065eeee0065.I");
			}

			set {
				// Writes the Java static field itself, so the new value is seen by Java code as
				// well as by every managed caller.
				_members.StaticFields.SetValue ("e00650065eeee0065.I", value);
			}
		}

		[Register("e0065e0065eee0065")]
		public static int E0065e0065eee0065 {
			get {
				return _members.StaticFields.GetInt32Value ("e0065e0065eee0065.I");
			}

			set {
				_members.StaticFields.SetValue ("e0065e0065eee0065.I", value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nnnvnnn']/method[@name='e006500650065eee0065' and count(parameter)=0]"
		[Register("e006500650065eee0065", "()I", "")]
		public static unsafe int E006500650065eee0065 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("e006500650065eee0065.()I", null);
		}

		[Register("ee0065eeee0065")]
		public static int Ee0065eeee0065 {
			get {
				return _members.StaticFields.GetInt32Value ("ee0065eeee0065.I");
			}

			set {
				_members.StaticFields.SetValue ("ee0065eeee0065.I", value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nnnvnnn']/method[@name='e0065ee0065ee0065' and count(parameter)=0]"
		[Register("e0065ee0065ee0065", "()I", "")]
		public static unsafe int E0065ee0065ee0065 ()
		{
			// Same static int call pattern, with the target chosen by name alone.
			return _members.StaticMethods.InvokeInt32Method ("e0065ee0065ee0065.()I", null);
		}

		[Register("eeee0065ee0065")]
		public static int Eeee0065ee0065 {
			get {
				return _members.StaticFields.GetInt32Value ("eeee0065ee0065.I");
			}

			set {
				_members.StaticFields.SetValue ("eeee0065ee0065.I", value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nnnvnnn']/method[@name='ee00650065eee0065' and count(parameter)=0]"
		[Register("ee00650065eee0065", "()I", "")]
		public static unsafe int Ee00650065eee0065 ()
		{
			// Also parameterless with an int result; null again stands for the empty argument
			// list.
			return _members.StaticMethods.InvokeInt32Method ("ee00650065eee0065.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nnnvnnn']/method[@name='eee0065eee0065' and count(parameter)=0]"
		[Register("eee0065eee0065", "()I", "")]
		public static unsafe int Eee0065eee0065 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("eee0065eee0065.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nnnvnnn']/method[@name='j006A006Aj006A006A006A006A' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("j006A006Aj006A006A006A006A", "(I)I", "")]
		public override unsafe int J006A006Aj006A006A006A006A (int p0)
		{
			const string __id = "j006A006Aj006A006A006A006A.(I)I";

			// A single stack slot carries the int argument for the duration of the call.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nnnvnnn']/method[@name='j006Aj006A006A006A006A006A' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("j006Aj006A006A006A006A006A", "(I)I", "")]
		public override unsafe int J006Aj006A006A006A006A006A (int p0)
		{
			const string __id = "j006Aj006A006A006A006A006A.(I)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same one-int-in, int-out call shape, bound to the other overriding method name.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nnnvnnn']/method[@name='jj006A006A006A006A006A006A' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("jj006A006A006A006A006A006A", "(I)Z", "")]
		public override unsafe bool Jj006A006A006A006A006A006A (int p0)
		{
			// (I)Z takes one int and returns a boolean.
			const string __id = "jj006A006A006A006A006A006A.(I)Z";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='nnnvnnn']/method[@name='jjj006A006A006A006A006A' and count(parameter)=0]"
		[Register("jjj006A006A006A006A006A", "()I", "")]
		public override unsafe int Jjj006A006A006A006A006A ()
		{
			const string __id = "jjj006A006A006A006A006A.()I";

			// No arguments, so null is passed in place of an argument array.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}
	}
}
