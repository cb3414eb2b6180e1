/*
 * Managed peer for a second Java subclass of Uujjjuu, with the same structure as its sibling. Four
 * int properties map to Java static fields. A default constructor creates and binds the Java
 * object. Four overrides forward to the Java instance methods declared on the parent, and one
 * static method returns an int from the Java class. Every call resolves its Java name and JNI
 * signature through the shared _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevexconnections {
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujjjuuj", DoNotGenerateAcw=true)]
	public sealed class Ujjjuuj : global::Com.Quareren.Solvinia.Pelbevexconnections.Uujjjuu {
		/// <summary>
		/// Reads and writes go straight to the Java static field, named with the suffix .I for int.
		/// No value is held on the managed side.
		/// </summary>
		[Register ("r00720072007200720072r")]
		public static int R00720072007200720072r {
			get { return _members.StaticFields.GetInt32Value ("r00720072007200720072r.I"); }
			set { _members.StaticFields.SetValue ("r00720072007200720072r.I", value); }
		}

		[Register ("r00720072r00720072r")]
		public static int R00720072r00720072r {
			get { return _members.StaticFields.GetInt32Value ("r00720072r00720072r.I"); }
			set { _members.StaticFields.SetValue ("r00720072r00720072r.I", value); }
		}

		[Register ("r0072r007200720072r")]
		public static int R0072r007200720072r {
			get { return _members.StaticFields.GetInt32Value ("r0072r007200720072r.I"); }
			set { _members.StaticFields.SetValue ("r0072r007200720072r.I", value); }
		}

		[Register ("rrr007200720072r")]
		public static int Rrr007200720072r {
			get { return _members.StaticFields.GetInt32Value ("rrr007200720072r.I"); }
			set { _members.StaticFields.SetValue ("rrr007200720072r.I", value); }
		}

		/// <summary>
		/// Returns the JNI class handle from _members and hides the parent's class_ref.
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
		/// Used when a Java reference already exists. The peer takes or leaves the reference
		/// according to transfer.
		/// </summary>
		internal Ujjjuuj (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Ujjjuuj ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If binding already happened during base construction, leaving now prevents creating
			// a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Allocate first, then bind the handle, then run the Java ()V constructor.
			// FinishCreateInstance needs this peer to already hold the handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("p00700070p00700070p", "(I)I", "")]
		public override unsafe int P00700070p00700070p (int p0)
		{
			const string __id = "p00700070p00700070p.(I)I";

			// The single int argument is marshalled by value into a one-slot stack buffer.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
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

			// No parameters, so a null argument buffer is passed.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[Register ("ppp007000700070p", "(I)Z", "")]
		public override unsafe bool Ppp007000700070p (int p0)
		{
			const string __id = "ppp007000700070p.(I)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The JNI boolean is returned as a C# bool.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		[Register ("rr0072007200720072r", "()I", "")]
		public static unsafe int Rr0072007200720072r ()
		{
			const string __id = "rr0072007200720072r.()I";
		
			// Static Java method that takes no arguments and returns an int.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		/// <summary>
		/// Single peer-member table that every member above uses to reach the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujjjuuj", typeof (Ujjjuuj));
	}
}
