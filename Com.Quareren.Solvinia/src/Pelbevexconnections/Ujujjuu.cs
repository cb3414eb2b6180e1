/*
 * Exposes a Java class to managed code through JNI, with every member routed through the single
 * static `_members` table. Static fields are read and written by Java field name plus a JNI type
 * suffix. The three static methods take no arguments and return primitive results with no extra
 * marshaling. Instances wrap a Java object handle. The public constructor creates a new Java
 * object only when no handle is attached yet. The class name given to `_members` must match the
 * Java class, or every lookup fails at run time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevexconnections {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujjuu']"
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujujjuu", DoNotGenerateAcw=true)]
	public class Ujujjuu : global::Java.Lang.Object {


		/// <summary>
		/// Returns the JNI class handle that `_members` resolves for this binding, the same value
		/// `ThresholdClass` reports.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding this routes the inherited Java.Lang.Object plumbing through this class's
			// own member table instead of the base class table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Same class handle as `class_ref`; both read it from `_members`, so they cannot
			// disagree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type `_members` was built for, which is `Ujujjuu` here.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java reference that already exists. `transfer` decides
		/// whether this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected Ujujjuu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type and shared by every member below. The string is the JNI class name
		/// with slashes, not dots.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujujjuu", typeof (Ujujjuu));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujjuu']/field[@name='g006700670067gg0067']"
		[global::Android.Runtime.Register ("g006700670067gg0067")]
		public static long G006700670067gg0067 {
			// The `.J` suffix is the JNI signature for a Java long. Both name and suffix must
			// match the Java field exactly, or the lookup fails only when the property is used.
			get { return _members.StaticFields.GetInt64Value ("g006700670067gg0067.J"); }
			set { _members.StaticFields.SetValue ("g006700670067gg0067.J", value); }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujjuu']/field[@name='g0067gg0067g0067']"
		[global::Android.Runtime.Register ("g0067gg0067g0067")]
		public static long G0067gg0067g0067 {
			// Same pattern as the long field above: a `.J` (long) signature, read and written by
			// name on each access with no caching.
			get { return _members.StaticFields.GetInt64Value ("g0067gg0067g0067.J"); }
			set { _members.StaticFields.SetValue ("g0067gg0067g0067.J", value); }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujjuu']/field[@name='gg00670067gg0067']"
		[global::Android.Runtime.Register ("gg00670067gg0067")]
		public static long Gg00670067gg0067 {
			get { return _members.StaticFields.GetInt64Value ("gg00670067gg0067.J"); }
			set { _members.StaticFields.SetValue ("gg00670067gg0067.J", value); }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujjuu']/field[@name='gg0067g0067g0067']"
		[global::Android.Runtime.Register ("gg0067g0067g0067")]
		public static global::Java.Lang.Object Gg0067g0067g0067 {
			// The field's local reference is handed to the wrapper with TransferLocalRef, so no
			// separate delete is needed in the getter.
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.StaticFields.GetObjectValue ("gg0067g0067g0067.Ljava/lang/Object;").Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The setter makes its own local reference from `value`. The finally block deletes
				// it even if SetValue throws, so repeated sets do not pile up JNI local
				// references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("gg0067g0067g0067.Ljava/lang/Object;", new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujjuu']/field[@name='gggg0067g0067']"
		[global::Android.Runtime.Register ("gggg0067g0067")]
		public static bool Gggg0067g0067 {
			// `.Z` is the JNI signature for a Java boolean.
			get { return _members.StaticFields.GetBooleanValue ("gggg0067g0067.Z"); }
			set { _members.StaticFields.SetValue ("gggg0067g0067.Z", value); }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujjuu']/field[@name='u007500750075u0075u']"
		[global::Android.Runtime.Register ("u007500750075u0075u")]
		public static int U007500750075u0075u {
			// `.I` is the JNI signature for a Java int. The four int fields below use the same
			// pattern.
			get { return _members.StaticFields.GetInt32Value ("u007500750075u0075u.I"); }
			set { _members.StaticFields.SetValue ("u007500750075u0075u.I", value); }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujjuu']/field[@name='u0075u0075u0075u']"
		[global::Android.Runtime.Register ("u0075u0075u0075u")]
		public static int U0075u0075u0075u {
			get { return _members.StaticFields.GetInt32Value ("u0075u0075u0075u.I"); }
			set { _members.StaticFields.SetValue ("u0075u0075u0075u.I", value); }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujjuu']/field[@name='uu00750075u0075u']"
		[global::Android.Runtime.Register ("uu00750075u0075u")]
		public static int Uu00750075u0075u {
			get { return _members.StaticFields.GetInt32Value ("uu00750075u0075u.I"); }
			set { _members.StaticFields.SetValue ("uu00750075u0075u.I", value); }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujjuu']/field[@name='uuu0075u0075u']"
		[global::Android.Runtime.Register ("uuu0075u0075u")]
		public static int Uuu0075u0075u {
			get { return _members.StaticFields.GetInt32Value ("uuu0075u0075u.I"); }
			set { _members.StaticFields.SetValue ("uuu0075u0075u.I", value); }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujjuu']/constructor[@name='ujujjuu' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ujujjuu () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, as when this wrapper is activated from an existing
			// Java object, a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Zero-length argument block, matching the `()V` constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Start, SetHandle, then Finish: the handle is attached to this wrapper before
				// FinishCreateInstance completes construction on the Java side.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujjuu']/method[@name='p007000700070p0070p' and count(parameter)=0]"
		[Register ("p007000700070p0070p", "()I", "")]
		public static unsafe int P007000700070p0070p ()
		{
			const string __id = "p007000700070p0070p.()I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Calls the static Java method with `()I` signature; the int comes back unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujjuu']/method[@name='pppp00700070p' and count(parameter)=0]"
		[Register ("pppp00700070p", "()J", "")]
		public static unsafe long Pppp00700070p ()
		{
			const string __id = "pppp00700070p.()J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Same call shape, but the `()J` signature returns a Java long.
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujjuu']/method[@name='uuuu00750075u' and count(parameter)=0]"
		[Register ("uuuu00750075u", "()I", "")]
		public static unsafe int Uuuu00750075u ()
		{
			const string __id = "uuuu00750075u.()I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Another static `()I` call; it differs from the one above only by the Java method
				// name in `__id`.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

	}
}
