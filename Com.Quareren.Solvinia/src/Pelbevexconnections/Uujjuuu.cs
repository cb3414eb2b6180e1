/*
 * Exposes a Java class's static int fields and static methods to C# through JNI. The only state on
 * the C# side is the shared _members table. Each property and method looks up its Java member by a
 * "name.signature" key through _members. A field therefore goes to the Java side on every read or
 * write, and nothing is held in C#. The methods convert strings, byte arrays and string lists to
 * JNI local references, call the static Java method, convert the result back and release the
 * references in finally blocks, so the references are freed even when the call throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevexconnections {
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/uujjuuu", DoNotGenerateAcw=true)]
	public partial class Uujjuuu : global::Java.Lang.Object {
		/// <summary>
		/// The ".I" suffix is the JNI type code for int. The getter and setter keys must match the
		/// Java field's name and type, or the lookup fails at run time.
		/// </summary>
		[global::Android.Runtime.Register ("f0066ffff0066")]
		public  static int F0066ffff0066 {
			get {
				return _members.StaticFields.GetInt32Value ("f0066ffff0066.I");
			}
			set {
				_members.StaticFields.SetValue ("f0066ffff0066.I", value);
			}
		}

		/// <summary>
		/// Same int-field pattern as F0066ffff0066, keyed to a different Java field.
		/// </summary>
		[global::Android.Runtime.Register ("ff0066006600660066f")]
		public  static int Ff0066006600660066f {
			get {
				return _members.StaticFields.GetInt32Value ("ff0066006600660066f.I");
			}
			set {
				_members.StaticFields.SetValue ("ff0066006600660066f.I", value);
			}
		}

		[global::Android.Runtime.Register ("ff0066fff0066")]
		public  static int Ff0066fff0066 {
			get {
				return _members.StaticFields.GetInt32Value ("ff0066fff0066.I");
			}
			set {
				_members.StaticFields.SetValue ("ff0066fff0066.I", value);
			}
		}

		[global::Android.Runtime.Register ("ffffff0066")]
		public  static int Ffffff0066 {
			get {
				return _members.StaticFields.GetInt32Value ("ffffff0066.I");
			}
			set {
				_members.StaticFields.SetValue ("ffffff0066.I", value);
			}
		}

		/// <summary>
		/// JNI class handle taken from _members; ThresholdClass returns the same handle.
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
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over javaReference or leaves it with the caller.
		/// </summary>
		protected Uujjuuu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("d006400640064d00640064", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool D006400640064d00640064 (string p0)
		{
			// (Ljava/lang/String;)Z means one String argument and a boolean result. NewString
			// creates a local reference to a Java copy of p0, and the finally block deletes it,
			// because local references are limited per native frame.
			global::System.IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One-slot argument buffer on the stack; slot order must follow the parameter
				// order in the signature key.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("d006400640064d00640064.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same string-to-boolean pattern as the method above, bound to a different Java method.
		/// </summary>
		[global::Android.Runtime.Register ("d00640064dd00640064", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool D00640064dd00640064 (string p0)
		{
			global::System.IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("d00640064dd00640064.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("d0064d0064d00640064", "([B)[B", "")]
		public static unsafe byte[] D0064d0064d00640064 (byte[] p0)
		{
			// NewArray copies p0 into a new Java byte[]. After the call, the finally block copies
			// that Java array back into p0, so bytes the Java method changed in its argument show
			// up in the caller's array: if Java sets element 0 to 7, p0[0] is 7 on return.
			global::System.IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("d0064d0064d00640064.([B)[B", __args);
				// TransferLocalRef lets GetArray take over the returned local reference, copy it
				// into a new managed byte[] and release it.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The copy-back and delete run only for a non-null p0. KeepAlive holds p0 until
				// the copy is done.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("d0064ddd00640064", "([B)Ljava/lang/String;", "")]
		public static unsafe string D0064ddd00640064 (byte[] p0)
		{
			global::System.IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("d0064ddd00640064.([B)Ljava/lang/String;", __args);
				// The returned Java String is copied into a managed string, and its local
				// reference is released by GetString.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("dd00640064d00640064", "(Ljava/util/List;)[[B", "")]
		public static unsafe byte[][] Dd00640064d00640064 (IList<string> p0)
		{
			// Builds a java.util.List local reference holding the strings of p0.
			global::System.IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("dd00640064d00640064.(Ljava/util/List;)[[B", __args);
				// The [[B result is a Java array of byte arrays, converted to a managed jagged
				// array with one byte[] per element.
				return (byte[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte[]));
			} finally {
				// Unlike the byte-array methods, nothing is copied back into p0; only the list
				// reference is deleted.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("dd0064dd00640064", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] Dd0064dd00640064 (string p0)
		{
			// Same string-in pattern, but the [B result is turned into a managed byte[] as in the
			// array methods above.
			global::System.IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("dd0064dd00640064.(Ljava/lang/String;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("ddd0064d00640064", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Ddd0064d00640064 (string p0)
		{
			global::System.IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("ddd0064d00640064.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("f00660066006600660066f", "()I", "")]
		public static unsafe int F00660066006600660066f ()
		{
			var __rm = _members.StaticMethods.InvokeInt32Method ("f00660066006600660066f.()I", null);
			return __rm;
		}

		[global::Android.Runtime.Register ("f00660066fff0066", "()I", "")]
		public static unsafe int F00660066fff0066 ()
		{
			var __rm = _members.StaticMethods.InvokeInt32Method ("f00660066fff0066.()I", null);
			return __rm;
		}

		[global::Android.Runtime.Register ("f0066f006600660066f", "()I", "")]
		public static unsafe int F0066f006600660066f ()
		{
			var __rm = _members.StaticMethods.InvokeInt32Method ("f0066f006600660066f.()I", null);
			return __rm;
		}

		[global::Android.Runtime.Register ("fff0066ff0066", "()I", "")]
		public static unsafe int Fff0066ff0066 ()
		{
			var __rm = _members.StaticMethods.InvokeInt32Method ("fff0066ff0066.()I", null);
			return __rm;
		}

		/// <summary>
		/// Binding table for the Java class named here. Every field and method key in this class is
		/// resolved against it, so the name must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/uujjuuu", typeof (Uujjuuu));
	}
}
