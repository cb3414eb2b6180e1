/*
 * Binds a Java class that carries many static long fields, plus int, boolean and Object fields,
 * along with static methods and a public no-argument constructor. Each property reads or writes
 * the Java static field through _members on every access. The C# side keeps no copy, so two reads
 * can differ if Java code changes the field between them. The static methods take only primitive
 * arguments, so they create no JNI references to free. The public constructor is the one path here
 * that creates a new Java object instead of wrapping an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevexconnections {
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/uujujuu", DoNotGenerateAcw=true)]
	public partial class Uujujuu : global::Java.Lang.Object {
		/// <summary>
		/// .J is the JNI type code for long, so this field pairs with GetInt64Value. Using the int
		/// accessor would not match the field's signature.
		/// </summary>
		[global::Android.Runtime.Register ("g0067006700670067gg")]
		public  static long G0067006700670067gg {
			get {
				return _members.StaticFields.GetInt64Value ("g0067006700670067gg.J");
			}
			set {
				_members.StaticFields.SetValue ("g0067006700670067gg.J", value);
			}
		}

		[global::Android.Runtime.Register ("g006700670067g0067g")]
		public  static long G006700670067g0067g {
			get {
				return _members.StaticFields.GetInt64Value ("g006700670067g0067g.J");
			}
			set {
				_members.StaticFields.SetValue ("g006700670067g0067g.J", value);
			}
		}

		/// <summary>
		/// An int field among the longs: it is keyed with .I and uses GetInt32Value.
		/// </summary>
		[global::Android.Runtime.Register ("g00670067g00670067g")]
		public  static int G00670067g00670067g {
			get {
				return _members.StaticFields.GetInt32Value ("g00670067g00670067g.I");
			}
			set {
				_members.StaticFields.SetValue ("g00670067g00670067g.I", value);
			}
		}

		[global::Android.Runtime.Register ("g00670067g0067gg")]
		public  static long G00670067g0067gg {
			get {
				return _members.StaticFields.GetInt64Value ("g00670067g0067gg.J");
			}
			set {
				_members.StaticFields.SetValue ("g00670067g0067gg.J", value);
			}
		}

		[global::Android.Runtime.Register ("g00670067gg0067g")]
		public  static long G00670067gg0067g {
			get {
				return _members.StaticFields.GetInt64Value ("g00670067gg0067g.J");
			}
			set {
				_members.StaticFields.SetValue ("g00670067gg0067g.J", value);
			}
		}

		[global::Android.Runtime.Register ("g0067g00670067gg")]
		public  static long G0067g00670067gg {
			get {
				return _members.StaticFields.GetInt64Value ("g0067g00670067gg.J");
			}
			set {
				_members.StaticFields.SetValue ("g0067g00670067gg.J", value);
			}
		}

		[global::Android.Runtime.Register ("g0067g0067g0067g")]
		public  static long G0067g0067g0067g {
			get {
				return _members.StaticFields.GetInt64Value ("g0067g0067g0067g.J");
			}
			set {
				_members.StaticFields.SetValue ("g0067g0067g0067g.J", value);
			}
		}

		/// <summary>
		/// .Z marks a Java boolean, which is read and written as a C# bool.
		/// </summary>
		[global::Android.Runtime.Register ("g0067gg00670067g")]
		public  static bool G0067gg00670067g {
			get {
				return _members.StaticFields.GetBooleanValue ("g0067gg00670067g.Z");
			}
			set {
				_members.StaticFields.SetValue ("g0067gg00670067g.Z", value);
			}
		}

		[global::Android.Runtime.Register ("g0067gg0067gg")]
		public  static long G0067gg0067gg {
			get {
				return _members.StaticFields.GetInt64Value ("g0067gg0067gg.J");
			}
			set {
				_members.StaticFields.SetValue ("g0067gg0067gg.J", value);
			}
		}

		[global::Android.Runtime.Register ("g0067ggg0067g")]
		public  static long G0067ggg0067g {
			get {
				return _members.StaticFields.GetInt64Value ("g0067ggg0067g.J");
			}
			set {
				_members.StaticFields.SetValue ("g0067ggg0067g.J", value);
			}
		}

		[global::Android.Runtime.Register ("gg006700670067gg")]
		public  static long Gg006700670067gg {
			get {
				return _members.StaticFields.GetInt64Value ("gg006700670067gg.J");
			}
			set {
				_members.StaticFields.SetValue ("gg006700670067gg.J", value);
			}
		}

		[global::Android.Runtime.Register ("gg00670067g0067g")]
		public  static long Gg00670067g0067g {
			get {
				return _members.StaticFields.GetInt64Value ("gg00670067g0067g.J");
			}
			set {
				_members.StaticFields.SetValue ("gg00670067g0067g.J", value);
			}
		}

		[global::Android.Runtime.Register ("gg0067g00670067g")]
		public  static long Gg0067g00670067g {
			get {
				return _members.StaticFields.GetInt64Value ("gg0067g00670067g.J");
			}
			set {
				_members.StaticFields.SetValue ("gg0067g00670067g.J", value);
			}
		}

		[global::Android.Runtime.Register ("gg0067g0067gg")]
		public  static long Gg0067g0067gg {
			get {
				return _members.StaticFields.GetInt64Value ("gg0067g0067gg.J");
			}
			set {
				_members.StaticFields.SetValue ("gg0067g0067gg.J", value);
			}
		}

		[global::Android.Runtime.Register ("gg0067gg0067g")]
		public  static long Gg0067gg0067g {
			get {
				return _members.StaticFields.GetInt64Value ("gg0067gg0067g.J");
			}
			set {
				_members.StaticFields.SetValue ("gg0067gg0067g.J", value);
			}
		}

		[global::Android.Runtime.Register ("ggg006700670067g")]
		public  static Java.Lang.Object Ggg006700670067g {
			get {
				// GetObject wraps the returned local reference in a managed Java.Lang.Object and,
				// because of TransferLocalRef, takes over releasing it; a Java null yields null.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (_members.StaticFields.GetObjectValue ("ggg006700670067g.Ljava/lang/Object;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter makes its own local reference to value, and the finally block deletes
				// it after SetValue has stored the object. After that, the Java static field
				// itself keeps the object reachable.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// JniObjectReferenceType.Invalid only labels the raw handle for SetValue.
					// Ownership stays with this setter, which deletes it below.
					_members.StaticFields.SetValue ("ggg006700670067g.Ljava/lang/Object;", new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("ggg00670067gg")]
		public  static long Ggg00670067gg {
			get {
				return _members.StaticFields.GetInt64Value ("ggg00670067gg.J");
			}
			set {
				_members.StaticFields.SetValue ("ggg00670067gg.J", value);
			}
		}

		[global::Android.Runtime.Register ("ggg0067g0067g")]
		public  static long Ggg0067g0067g {
			get {
				return _members.StaticFields.GetInt64Value ("ggg0067g0067g.J");
			}
			set {
				_members.StaticFields.SetValue ("ggg0067g0067g.J", value);
			}
		}

		[global::Android.Runtime.Register ("gggg00670067g")]
		public  static long Gggg00670067g {
			get {
				return _members.StaticFields.GetInt64Value ("gggg00670067g.J");
			}
			set {
				_members.StaticFields.SetValue ("gggg00670067g.J", value);
			}
		}

		[global::Android.Runtime.Register ("ggggg0067g")]
		public  static long Ggggg0067g {
			get {
				return _members.StaticFields.GetInt64Value ("ggggg0067g.J");
			}
			set {
				_members.StaticFields.SetValue ("ggggg0067g.J", value);
			}
		}

		/// <summary>
		/// The u-prefixed int fields follow the same .I pattern as G00670067g00670067g.
		/// </summary>
		[global::Android.Runtime.Register ("u00750075uuuu")]
		public  static int U00750075uuuu {
			get {
				return _members.StaticFields.GetInt32Value ("u00750075uuuu.I");
			}
			set {
				_members.StaticFields.SetValue ("u00750075uuuu.I", value);
			}
		}

		[global::Android.Runtime.Register ("u0075u0075uuu")]
		public  static int U0075u0075uuu {
			get {
				return _members.StaticFields.GetInt32Value ("u0075u0075uuu.I");
			}
			set {
				_members.StaticFields.SetValue ("u0075u0075uuu.I", value);
			}
		}

		[global::Android.Runtime.Register ("u0075uuuuu")]
		public  static int U0075uuuuu {
			get {
				return _members.StaticFields.GetInt32Value ("u0075uuuuu.I");
			}
			set {
				_members.StaticFields.SetValue ("u0075uuuuu.I", value);
			}
		}

		[global::Android.Runtime.Register ("uu00750075uuu")]
		public  static int Uu00750075uuu {
			get {
				return _members.StaticFields.GetInt32Value ("uu00750075uuu.I");
			}
			set {
				_members.StaticFields.SetValue ("uu00750075uuu.I", value);
			}
		}

		/// <summary>
		/// JNI class handle for this class, taken from _members like ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns javaReference.
		/// </summary>
		protected Uujujuu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binding table for this Java class; the class name must match the Java side.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/uujujuu", typeof (Uujujuu));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Uujujuu () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so the
			// constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance creates the Java object for GetType(), which can be a managed
			// subclass. SetHandle binds this wrapper and takes over the local reference, and
			// FinishCreateInstance completes the ()V constructor. The last step needs the handle,
			// so the order must stay.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("p0070007000700070pp", "(I)J", "")]
		public static unsafe long P0070007000700070pp (int p0)
		{
			// (I)J is one int in and a long out. The primitive goes straight into the stack
			// buffer, with no reference to release.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeInt64Method ("p0070007000700070pp.(I)J", __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("p0070ppp0070p", "()J", "")]
		public static unsafe long P0070ppp0070p ()
		{
			// ()J takes no arguments, so null is passed for the buffer.
			var __rm = _members.StaticMethods.InvokeInt64Method ("p0070ppp0070p.()J", null);
			return __rm;
		}

		[global::Android.Runtime.Register ("pp007000700070pp", "(IJ)V", "")]
		public static unsafe void Pp007000700070pp (int p0, long p1)
		{
			// (IJ)V: the int goes in slot 0 and the long in slot 1, matching the signature order.
			// Swapping them would hand each value to the wrong parameter type.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod ("pp007000700070pp.(IJ)V", __args);
		}

		[global::Android.Runtime.Register ("ppppp0070p", "()I", "")]
		public static unsafe int Ppppp0070p ()
		{
			var __rm = _members.StaticMethods.InvokeInt32Method ("ppppp0070p.()I", null);
			return __rm;
		}

		[global::Android.Runtime.Register ("u007500750075uuu", "()I", "")]
		public static unsafe int U007500750075uuu ()
		{
			var __rm = _members.StaticMethods.InvokeInt32Method ("u007500750075uuu.()I", null);
			return __rm;
		}

		[global::Android.Runtime.Register ("uu0075uuuu", "()I", "")]
		public static unsafe int Uu0075uuuu ()
		{
			var __rm = _members.StaticMethods.InvokeInt32Method ("uu0075uuuu.()I", null);
			return __rm;
		}

		[global::Android.Runtime.Register ("uuu0075uuu", "()I", "")]
		public static unsafe int Uuu0075uuu ()
		{
			var __rm = _members.StaticMethods.InvokeInt32Method ("uuu0075uuu.()I", null);
			return __rm;
		}

	}
}
