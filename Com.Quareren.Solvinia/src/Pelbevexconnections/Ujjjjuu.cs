/*
 * Managed peer for a Java class, named in the Register attribute, that extends Uujjjuu. All access
 * goes through the static _members table. The four int properties read and write Java static
 * fields on each access. The default constructor creates the Java object and binds its handle. The
 * four overrides forward to Java instance methods with matching JNI signatures, and the three
 * static methods call Java static methods that return int.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevexconnections {
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujjjjuu", DoNotGenerateAcw=true)]
	public sealed class Ujjjjuu : global::Com.Quareren.Solvinia.Pelbevexconnections.Uujjjuu {
		[Register ("u00750075007500750075u")]
		public static int U00750075007500750075u {
			get { return _members.StaticFields.GetInt32Value ("u00750075007500750075u.I"); }
			set { _members.StaticFields.SetValue ("u00750075007500750075u.I", value); }
		}

		[Register ("u0075uuuu0075")]
		public static int U0075uuuu0075 {
			get { return _members.StaticFields.GetInt32Value ("u0075uuuu0075.I"); }
			set { _members.StaticFields.SetValue ("u0075uuuu0075.I", value); }
		}

		[Register ("uu0075uuu0075")]
		public static int Uu0075uuu0075 {
			get { return _members.StaticFields.GetInt32Value ("uu0075uuu0075.I"); }
			set { _members.StaticFields.SetValue ("uu0075uuu0075.I", value); }
		}

		[Register ("uuuuuu0075")]
		public static int Uuuuuu0075 {
			get { return _members.StaticFields.GetInt32Value ("uuuuuu0075.I"); }
			set { _members.StaticFields.SetValue ("uuuuuu0075.I", value); }
		}

		/// <summary>
		/// Handle of the Java class held by _members. The new modifier hides the parent's member of
		/// the same name, so code using this type gets this class's reference, not Uujjjuu's.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps a Java object that already exists. transfer says whether this peer takes over the
		/// JNI reference or leaves it with the caller.
		/// </summary>
		internal Ujjjjuu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Ujjjjuu ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the base constructor already bound a Java object, so a
			// second instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the runtime type. SetHandle must
			// come before FinishCreateInstance, which runs the ()V constructor with this already
			// bound. TransferLocalRef gives the peer ownership of the local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("p00700070p00700070p", "(I)I", "")]
		public override unsafe int P00700070p00700070p (int p0)
		{
			const string __id = "p00700070p00700070p.(I)I";

			// One stack-allocated JniArgumentValue slot per JNI parameter, matching (I)I. The
			// buffer lasts only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Calls the Java method on this object's peer, found by the name and signature in
			// __id. The int result is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[Register ("p0070pp00700070p", "(I)I", "")]
		public override unsafe int P0070pp00700070p (int p0)
		{
			const string __id = "p0070pp00700070p.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[Register ("pp0070p00700070p", "()I", "")]
		public override unsafe int Pp0070p00700070p ()
		{
			const string __id = "pp0070p00700070p.()I";

			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[Register ("ppp007000700070p", "(I)Z", "")]
		public override unsafe bool Ppp007000700070p (int p0)
		{
			const string __id = "ppp007000700070p.(I)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java boolean result (Z in the signature) comes back as a C# bool.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		[Register ("u00750075uuu0075", "()I", "")]
		public static unsafe int U00750075uuu0075 ()
		{
			const string __id = "u00750075uuu0075.()I";
		
			// Static call on the Java class: no instance and no arguments are needed.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		[Register ("u0075u0075uu0075", "()I", "")]
		public static unsafe int U0075u0075uu0075 ()
		{
			const string __id = "u0075u0075uu0075.()I";
		
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		[Register ("uuu0075uu0075", "()I", "")]
		public static unsafe int Uuu0075uu0075 ()
		{
			const string __id = "uuu0075uu0075.()I";
		
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		/// <summary>
		/// Binds this type to its Java class name. Every field and method lookup above resolves
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujjjjuu", typeof (Ujjjjuu));
	}
}
