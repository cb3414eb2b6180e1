/*
 * Exposes the outer Java class to managed code as static wrappers over four int and one boolean
 * static fields and a set of Java static methods. All members resolve through the shared _members
 * table, keyed by Java name and JNI descriptor. String arguments become Java local references that
 * are deleted after each call. Array arguments are copied into new Java arrays, and after the call
 * a non-null array is copied back into the caller's managed array so changes made by Java are
 * visible. Methods that return a string convert the Java result and release its reference, while
 * bool and int results come back directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevexconnections
{
    /// <summary>
    /// Binding for the Java class com/quareren/solvinia/pelbevexconnections/ujjuuuu.
    /// </summary>
    [global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujjuuuu", DoNotGenerateAcw=true)]
    public sealed partial class Ujjuuuu : global::Java.Lang.Object
    {
        /// <summary>
        /// Static int field read and written through JNI on every access; the .I suffix is the JNI
        /// descriptor for int.
        /// </summary>
        [Register ("p00700070p007000700070")]
        public static int P00700070p007000700070 {
            get { return _members.StaticFields.GetInt32Value ("p00700070p007000700070.I"); }
            set { _members.StaticFields.SetValue ("p00700070p007000700070.I", value); }
        }

        /// <summary>
        /// Same direct access; the getter and setter keys must stay identical to reach the same
        /// Java field.
        /// </summary>
        [Register ("p0070p0070007000700070")]
        public static int P0070p0070007000700070 {
            get { return _members.StaticFields.GetInt32Value ("p0070p0070007000700070.I"); }
            set { _members.StaticFields.SetValue ("p0070p0070007000700070.I", value); }
        }

        /// <summary>
        /// No managed copy is held, so the getter always returns the Java field's current value.
        /// </summary>
        [Register ("p0070pp007000700070")]
        public static int P0070pp007000700070 {
            get { return _members.StaticFields.GetInt32Value ("p0070pp007000700070.I"); }
            set { _members.StaticFields.SetValue ("p0070pp007000700070.I", value); }
        }

        /// <summary>
        /// Last int field; any int set here reaches the Java field unchanged, with no range check.
        /// </summary>
        [Register ("pp0070p007000700070")]
        public static int Pp0070p007000700070 {
            get { return _members.StaticFields.GetInt32Value ("pp0070p007000700070.I"); }
            set { _members.StaticFields.SetValue ("pp0070p007000700070.I", value); }
        }

        /// <summary>
        /// Only boolean field: its key ends in .Z, the JNI descriptor for boolean, and it uses
        /// GetBooleanValue, so changing either alone would no longer match the Java field type.
        /// </summary>
        [Register ("vvvv0076v0076")]
        public static bool Vvvv0076v0076 {
            get { return _members.StaticFields.GetBooleanValue ("vvvv0076v0076.Z"); }
            set { _members.StaticFields.SetValue ("vvvv0076v0076.Z", value); }
        }

        /// <summary>
        /// Handle of the Java class resolved by _members from the registered name; ThresholdClass
        /// returns the same handle.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Lets the Java.Lang.Object base use the same member table as the static wrappers.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Class handle and, below it, managed type the base type uses; both come from _members, so
        /// they stay paired.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, and the class is sealed, so only code in this assembly can wrap an existing
        /// Java reference; transfer says how the base class takes ownership of javaReference.
        /// </summary>
        internal Ujjuuuu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Two strings in, nothing back: both are turned into Java strings, passed by position, and
        /// their local references deleted in the finally block.
        /// </summary>
        [Register ("d00640064006400640064d", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void D00640064006400640064d (string p0, string p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (native_p0);
                args [1] = new JniArgumentValue (native_p1);
                _members.StaticMethods.InvokeVoidMethod ("d00640064006400640064d.(Ljava/lang/String;Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// p2 is a params array, so callers may list strings inline; the descriptor's
        /// [Ljava/lang/String; is a Java String array built from it.
        /// </summary>
        [Register ("d00640064d0064d0064", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", "")]
        public static unsafe void D00640064d0064d0064 (string p0, string p1, params string[] p2)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // The Java array is created before the try, alongside the strings, so the finally
            // block can always reach it.
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (native_p0);
                args [1] = new JniArgumentValue (native_p1);
                args [2] = new JniArgumentValue (native_p2);
                _members.StaticMethods.InvokeVoidMethod ("d00640064d0064d0064.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                // For a non-null array, CopyArray writes the Java array's elements back into p2
                // before the reference is deleted. Example: p2 = {"a", "b"} and the Java method
                // stores "c" at index 1, so p2 is {"a", "c"} on return.
                if (p2 != null) {
                    JNIEnv.CopyArray (native_p2, p2);
                    JNIEnv.DeleteLocalRef (native_p2);
                }
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Plain two-string wrapper; no array, so cleanup is just the two string references.
        /// </summary>
        [Register ("d00640064ddd0064", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void D00640064ddd0064 (string p0, string p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (native_p0);
                args [1] = new JniArgumentValue (native_p1);
                _members.StaticMethods.InvokeVoidMethod ("d00640064ddd0064.(Ljava/lang/String;Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Same string-string-array descriptor as D00640064d0064d0064 under a different Java method
        /// name, with the same copy-back into p2.
        /// </summary>
        [Register ("d0064d00640064d0064", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", "")]
        public static unsafe void D0064d00640064d0064 (string p0, string p1, params string[] p2)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (native_p0);
                args [1] = new JniArgumentValue (native_p1);
                args [2] = new JniArgumentValue (native_p2);
                _members.StaticMethods.InvokeVoidMethod ("d0064d00640064d0064.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                if (p2 != null) {
                    JNIEnv.CopyArray (native_p2, p2);
                    JNIEnv.DeleteLocalRef (native_p2);
                }
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Another wrapper of this shape; each call builds a fresh Java array, so nothing is shared
        /// between calls.
        /// </summary>
        [Register ("d0064d0064dd0064", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", "")]
        public static unsafe void D0064d0064dd0064 (string p0, string p1, params string[] p2)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (native_p0);
                args [1] = new JniArgumentValue (native_p1);
                args [2] = new JniArgumentValue (native_p2);
                _members.StaticMethods.InvokeVoidMethod ("d0064d0064dd0064.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                if (p2 != null) {
                    JNIEnv.CopyArray (native_p2, p2);
                    JNIEnv.DeleteLocalRef (native_p2);
                }
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Two-string wrapper like D00640064ddd0064.
        /// </summary>
        [Register ("d0064dd0064d0064", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void D0064dd0064d0064 (string p0, string p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (native_p0);
                args [1] = new JniArgumentValue (native_p1);
                _members.StaticMethods.InvokeVoidMethod ("d0064dd0064d0064.(Ljava/lang/String;Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// String-string-array wrapper; changes Java makes to the array come back into p2 only when
        /// p2 is non-null.
        /// </summary>
        [Register ("d0064dddd0064", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", "")]
        public static unsafe void D0064dddd0064 (string p0, string p1, params string[] p2)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (native_p0);
                args [1] = new JniArgumentValue (native_p1);
                args [2] = new JniArgumentValue (native_p2);
                _members.StaticMethods.InvokeVoidMethod ("d0064dddd0064.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                if (p2 != null) {
                    JNIEnv.CopyArray (native_p2, p2);
                    JNIEnv.DeleteLocalRef (native_p2);
                }
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Takes a string and a params array of Java objects and returns the Java string result
        /// converted to a managed string.
        /// </summary>
        [Register ("dd0064006400640064d", "(Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/String;", "")]
        public static unsafe string Dd0064006400640064d (string p0, params global::Java.Lang.Object[] p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // NewArray<Java.Lang.Object> builds a Java Object[] from the handles of the wrappers
            // in p1.
            IntPtr native_p1 = JNIEnv.NewArray<global::Java.Lang.Object> (p1);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (native_p0);
                args [1] = new JniArgumentValue (native_p1);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("dd0064006400640064d.(Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/String;", args);
                // GetString with TransferLocalRef turns the returned Java string into a managed
                // string and takes over the local reference, so result needs no separate delete.
                return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                if (p1 != null) {
                    // Elements of the Java array are copied back into p1 before the reference is
                    // dropped, so any element replaced by Java shows up in the caller's array.
                    JNIEnv.CopyArray<global::Java.Lang.Object> (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// No arguments, so null is passed instead of a buffer; the Java boolean (Z) comes back as
        /// a C# bool.
        /// </summary>
        [Register ("dd00640064dd0064", "()Z", "")]
        public static unsafe bool Dd00640064dd0064 ()
        {
            return _members.StaticMethods.InvokeBooleanMethod ("dd00640064dd0064.()Z", null);
        }

        /// <summary>
        /// Two strings and a Throwable; p2 is passed as its handle or IntPtr.Zero and kept alive
        /// through the call.
        /// </summary>
        [Register ("dd0064d0064d0064", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public static unsafe void Dd0064d0064d0064 (string p0, string p1, global::Java.Lang.Throwable p2)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (native_p0);
                args [1] = new JniArgumentValue (native_p1);
                args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                _members.StaticMethods.InvokeVoidMethod ("dd0064d0064d0064.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Takes a Java Class wrapper and returns a string; no strings are created here, so the
        /// finally block only keeps p0 alive while Java uses its handle.
        /// </summary>
        [Register ("dd0064ddd0064", "(Ljava/lang/Class;)Ljava/lang/String;", "")]
        public static unsafe string Dd0064ddd0064 (global::Java.Lang.Class p0)
        {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("dd0064ddd0064.(Ljava/lang/Class;)Ljava/lang/String;", args);
                return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Two-string wrapper; both local references are deleted even if the Java call throws.
        /// </summary>
        [Register ("ddd00640064d0064", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void Ddd00640064d0064 (string p0, string p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (native_p0);
                args [1] = new JniArgumentValue (native_p1);
                _members.StaticMethods.InvokeVoidMethod ("ddd00640064d0064.(Ljava/lang/String;Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// String-string-Throwable wrapper with the same shape as Dd0064d0064d0064.
        /// </summary>
        [Register ("ddd0064dd0064", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public static unsafe void Ddd0064dd0064 (string p0, string p1, global::Java.Lang.Throwable p2)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (native_p0);
                args [1] = new JniArgumentValue (native_p1);
                args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                _members.StaticMethods.InvokeVoidMethod ("ddd0064dd0064.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Takes a single bool, passed by value; no references are created, so there is no
        /// try/finally and nothing to clean up.
        /// </summary>
        [Register ("dddd0064d0064", "(Z)V", "")]
        public static unsafe void Dddd0064d0064 (bool p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (p0);
            _members.StaticMethods.InvokeVoidMethod ("dddd0064d0064.(Z)V", args);
        }

        /// <summary>
        /// String-string-Throwable wrapper; the Throwable goes to Java as an argument and is not
        /// thrown here.
        /// </summary>
        [Register ("dddddd0064", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public static unsafe void Dddddd0064 (string p0, string p1, global::Java.Lang.Throwable p2)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (native_p0);
                args [1] = new JniArgumentValue (native_p1);
                args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                _members.StaticMethods.InvokeVoidMethod ("dddddd0064.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p2);
            }
        }

        [Register ("f0066fffff", "()I", "")]
        public static unsafe int F0066fffff ()
        {
            return _members.StaticMethods.InvokeInt32Method ("f0066fffff.()I", null);
        }

        [Register ("ff0066ffff", "()I", "")]
        public static unsafe int Ff0066ffff ()
        {
            return _members.StaticMethods.InvokeInt32Method ("ff0066ffff.()I", null);
        }

        /// <summary>
        /// Another parameterless int method; the returned value is passed through unchanged.
        /// </summary>
        [Register ("pp00700070007000700070", "()I", "")]
        public static unsafe int Pp00700070007000700070 ()
        {
            return _members.StaticMethods.InvokeInt32Method ("pp00700070007000700070.()I", null);
        }

        [Register ("ppp0070007000700070", "()I", "")]
        public static unsafe int Ppp0070007000700070 ()
        {
            return _members.StaticMethods.InvokeInt32Method ("ppp0070007000700070.()I", null);
        }

        /// <summary>
        /// Initialized by the static initializer before any static member body runs; the class name
        /// must match the Java class exactly, and typeof(Ujjuuuu) ties the table to this wrapper.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujjuuuu", typeof (Ujjuuuu));
    }
}
