/*
 * Exposes the nested Java class to managed code as static wrappers: four static int fields, twenty
 * void static methods and one static method returning int. Each void method takes two strings,
 * followed by zero, one or two Java objects or a Throwable. All members resolve through the shared
 * _members table, keyed by the Java member name, a dot, and its JNI type descriptor. The void
 * wrappers follow one sequence: convert the strings to Java local references, pack every argument
 * into a stack buffer in descriptor order, invoke the Java static method, then delete the string
 * references and keep any passed wrappers alive until the call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevexconnections
{
    public sealed partial class Ujjuuuu
    {
        /// <summary>
        /// Binding for the Java class com/quareren/solvinia/pelbevexconnections/ujjuuuu$uuujuuu.
        /// </summary>
        [global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujjuuuu$uuujuuu", DoNotGenerateAcw=true)]
        public class Uuujuuu : global::Java.Lang.Object
        {
            /// <summary>
            /// Each get and set goes through JNI to the Java static field, with no managed copy, so
            /// a value Java writes is seen on the next get and a value set here is seen by Java at
            /// once. The .I suffix is the JNI descriptor for int and must match the field's
            /// declared Java type.
            /// </summary>
            [Register ("f006600660066fff")]
            public static int F006600660066fff {
                get { return _members.StaticFields.GetInt32Value ("f006600660066fff.I"); }
                set { _members.StaticFields.SetValue ("f006600660066fff.I", value); }
            }

            /// <summary>
            /// Getter and setter use the same key string; both must change together if the Java
            /// field is renamed, because the name inside the key is all that ties this property to
            /// that field.
            /// </summary>
            [Register ("f0066ff0066ff")]
            public static int F0066ff0066ff {
                get { return _members.StaticFields.GetInt32Value ("f0066ff0066ff.I"); }
                set { _members.StaticFields.SetValue ("f0066ff0066ff.I", value); }
            }

            /// <summary>
            /// Same direct JNI access as the fields above; the Register name and the key both carry
            /// the Java field name and have to agree.
            /// </summary>
            [Register ("ff0066f0066ff")]
            public static int Ff0066f0066ff {
                get { return _members.StaticFields.GetInt32Value ("ff0066f0066ff.I"); }
                set { _members.StaticFields.SetValue ("ff0066f0066ff.I", value); }
            }

            /// <summary>
            /// Like the other int fields it has no range check, so any int the caller sets reaches
            /// the Java field unchanged.
            /// </summary>
            [Register ("ffff0066ff")]
            public static int Ffff0066ff {
                get { return _members.StaticFields.GetInt32Value ("ffff0066ff.I"); }
                set { _members.StaticFields.SetValue ("ffff0066ff.I", value); }
            }

            /// <summary>
            /// JNI handle of the Java class that _members resolved from the registered class name;
            /// ThresholdClass returns the same handle, so the two always agree.
            /// </summary>
            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Gives the Java.Lang.Object base the same member table the static wrappers use, so
            /// any lookups it makes resolve against this Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Class handle the base type uses together with ThresholdType; both come from
            /// _members, which keeps the Java class and the managed type paired.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed type recorded in _members, which is typeof(Ujjuuuu.Uuujuuu) as passed at its
            /// construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps a Java reference that already exists instead of creating a Java object;
            /// transfer tells the base class how to take ownership of javaReference. No public
            /// constructor is declared, so instances arise only from existing references, and
            /// protected access leaves this path open to subclasses.
            /// </summary>
            protected Uuujuuu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Calls the Java static method whose descriptor takes two strings and two objects and
            /// returns void (V). A null p2 or p3 reaches Java as a null reference through
            /// IntPtr.Zero; p0 and p1 are first copied into new Java strings.
            /// </summary>
            [Register ("d0064006400640064dd", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
            public static unsafe void D0064006400640064dd (string p0, string p1, global::Java.Lang.Object p2, global::Java.Lang.Object p3)
            {
                // Both string references are created before the try, so the finally block can
                // delete them whether the Java call returns or throws.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    // Stack buffer with one slot per Java parameter, filled in descriptor order:
                    // the two strings, then the two objects; it needs no heap allocation and is
                    // gone when the method returns.
                    JniArgumentValue* args = stackalloc JniArgumentValue [4];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                    args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : p3.Handle);
                    // The key joins the Java method name and its full descriptor with a dot, so
                    // methods sharing a name are told apart only by the descriptor.
                    _members.StaticMethods.InvokeVoidMethod ("d0064006400640064dd.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", args);
                } finally {
                    // Only the strings this method created are deleted; the p2 and p3 handles
                    // belong to their managed wrappers and stay valid.
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    // KeepAlive keeps the wrappers reachable until after the call, so the garbage
                    // collector cannot collect them and release the Java objects whose raw handles
                    // sit in args while Java is still using them.
                    GC.KeepAlive (p2);
                    GC.KeepAlive (p3);
                }
            }

            /// <summary>
            /// Three-argument form of the pattern above: two strings and one object, so the buffer
            /// has three slots and only p2 needs KeepAlive.
            /// </summary>
            [Register ("d006400640064d0064d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "")]
            public static unsafe void D006400640064d0064d (string p0, string p1, global::Java.Lang.Object p2)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [3];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                    _members.StaticMethods.InvokeVoidMethod ("d006400640064d0064d.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p2);
                }
            }

            /// <summary>
            /// Same descriptor as D006400640064d0064d; only the Java method name in the key
            /// differs, so the two calls reach separate Java methods.
            /// </summary>
            [Register ("d00640064d00640064d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "")]
            public static unsafe void D00640064d00640064d (string p0, string p1, global::Java.Lang.Object p2)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [3];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    // With p2 null, slot 2 still receives IntPtr.Zero, so Java gets three values
                    // and sees null as its third argument.
                    args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                    _members.StaticMethods.InvokeVoidMethod ("d00640064d00640064d.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p2);
                }
            }

            /// <summary>
            /// Same two-string, two-object descriptor as D0064006400640064dd, bound to a different
            /// Java method name; all four slots are filled even when both objects are null.
            /// </summary>
            [Register ("d00640064d0064dd", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
            public static unsafe void D00640064d0064dd (string p0, string p1, global::Java.Lang.Object p2, global::Java.Lang.Object p3)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [4];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                    args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : p3.Handle);
                    _members.StaticMethods.InvokeVoidMethod ("d00640064d0064dd.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p2);
                    GC.KeepAlive (p3);
                }
            }

            /// <summary>
            /// Two strings and one object, as in the three-argument wrappers above; the string
            /// references are released in the same order they were created.
            /// </summary>
            [Register ("d00640064dd0064d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "")]
            public static unsafe void D00640064dd0064d (string p0, string p1, global::Java.Lang.Object p2)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [3];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                    _members.StaticMethods.InvokeVoidMethod ("d00640064dd0064d.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p2);
                }
            }

            /// <summary>
            /// Third parameter is a Java Throwable, matching java/lang/Throwable in the descriptor;
            /// the C# parameter type limits callers to Throwable wrappers, and null still passes as
            /// IntPtr.Zero.
            /// </summary>
            [Register ("d0064d006400640064d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
            public static unsafe void D0064d006400640064d (string p0, string p1, global::Java.Lang.Throwable p2)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [3];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                    _members.StaticMethods.InvokeVoidMethod ("d0064d006400640064d.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p2);
                }
            }

            /// <summary>
            /// Two-string form: no wrapped objects cross to Java, so the finally block only deletes
            /// the two string references and needs no KeepAlive.
            /// </summary>
            [Register ("d0064d00640064dd", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
            public static unsafe void D0064d00640064dd (string p0, string p1)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [2];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    _members.StaticMethods.InvokeVoidMethod ("d0064d00640064dd.(Ljava/lang/String;Ljava/lang/String;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }

            /// <summary>
            /// Same string-string-Throwable descriptor as D0064d006400640064d, reaching a different
            /// Java method by name.
            /// </summary>
            [Register ("d0064d0064d0064d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
            public static unsafe void D0064d0064d0064d (string p0, string p1, global::Java.Lang.Throwable p2)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [3];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                    _members.StaticMethods.InvokeVoidMethod ("d0064d0064d0064d.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p2);
                }
            }

            /// <summary>
            /// Another string-string-Throwable wrapper; p2 is kept alive until the Java call has
            /// finished with its handle.
            /// </summary>
            [Register ("d0064dd00640064d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
            public static unsafe void D0064dd00640064d (string p0, string p1, global::Java.Lang.Throwable p2)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [3];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                    _members.StaticMethods.InvokeVoidMethod ("d0064dd00640064d.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p2);
                }
            }

            /// <summary>
            /// Two strings only, like D0064d00640064dd; the buffer holds exactly the two string
            /// handles.
            /// </summary>
            [Register ("d0064dd0064dd", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
            public static unsafe void D0064dd0064dd (string p0, string p1)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [2];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    _members.StaticMethods.InvokeVoidMethod ("d0064dd0064dd.(Ljava/lang/String;Ljava/lang/String;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }

            /// <summary>
            /// Two strings and one object; p2's handle is read from its wrapper when the buffer is
            /// filled, and that wrapper is kept alive for the rest of the call.
            /// </summary>
            [Register ("dd006400640064dd", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "")]
            public static unsafe void Dd006400640064dd (string p0, string p1, global::Java.Lang.Object p2)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [3];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                    _members.StaticMethods.InvokeVoidMethod ("dd006400640064dd.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p2);
                }
            }

            /// <summary>
            /// Two-string wrapper; nothing is returned, so the only work after the call is deleting
            /// the two string references.
            /// </summary>
            [Register ("dd00640064d0064d", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
            public static unsafe void Dd00640064d0064d (string p0, string p1)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [2];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    _members.StaticMethods.InvokeVoidMethod ("dd00640064d0064d.(Ljava/lang/String;Ljava/lang/String;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }

            /// <summary>
            /// Same descriptor as Dd00640064d0064d; the method name in the key alone chooses which
            /// Java method runs.
            /// </summary>
            [Register ("dd0064d00640064d", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
            public static unsafe void Dd0064d00640064d (string p0, string p1)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [2];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    _members.StaticMethods.InvokeVoidMethod ("dd0064d00640064d.(Ljava/lang/String;Ljava/lang/String;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }

            /// <summary>
            /// Two strings plus one object, filled into slots 0, 1 and 2 in descriptor order.
            /// </summary>
            [Register ("dd0064d0064dd", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "")]
            public static unsafe void Dd0064d0064dd (string p0, string p1, global::Java.Lang.Object p2)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [3];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                    _members.StaticMethods.InvokeVoidMethod ("dd0064d0064dd.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p2);
                }
            }

            /// <summary>
            /// Two-string wrapper; it reads and writes no managed state, so each call stands alone.
            /// </summary>
            [Register ("dd0064dd0064d", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
            public static unsafe void Dd0064dd0064d (string p0, string p1)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [2];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    _members.StaticMethods.InvokeVoidMethod ("dd0064dd0064d.(Ljava/lang/String;Ljava/lang/String;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }

            /// <summary>
            /// Two strings and two objects; both p2 and p3 are kept alive, since both handles were
            /// placed in the buffer.
            /// </summary>
            [Register ("ddd006400640064d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
            public static unsafe void Ddd006400640064d (string p0, string p1, global::Java.Lang.Object p2, global::Java.Lang.Object p3)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [4];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                    args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : p3.Handle);
                    _members.StaticMethods.InvokeVoidMethod ("ddd006400640064d.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p2);
                    GC.KeepAlive (p3);
                }
            }

            /// <summary>
            /// String-string-Throwable wrapper, same shape as D0064d006400640064d.
            /// </summary>
            [Register ("ddd00640064dd", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
            public static unsafe void Ddd00640064dd (string p0, string p1, global::Java.Lang.Throwable p2)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [3];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                    _members.StaticMethods.InvokeVoidMethod ("ddd00640064dd.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p2);
                }
            }

            /// <summary>
            /// Two-string, two-object wrapper; slot order p0, p1, p2, p3 must follow the
            /// descriptor, as Java receives the values by position.
            /// </summary>
            [Register ("ddd0064d0064d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
            public static unsafe void Ddd0064d0064d (string p0, string p1, global::Java.Lang.Object p2, global::Java.Lang.Object p3)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [4];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                    args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : p3.Handle);
                    _members.StaticMethods.InvokeVoidMethod ("ddd0064d0064d.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p2);
                    GC.KeepAlive (p3);
                }
            }

            /// <summary>
            /// Another wrapper with this two-object descriptor; a null object in either slot
            /// reaches Java as null.
            /// </summary>
            [Register ("dddd00640064d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
            public static unsafe void Dddd00640064d (string p0, string p1, global::Java.Lang.Object p2, global::Java.Lang.Object p3)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [4];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                    args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : p3.Handle);
                    _members.StaticMethods.InvokeVoidMethod ("dddd00640064d.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p2);
                    GC.KeepAlive (p3);
                }
            }

            /// <summary>
            /// String-string-Throwable wrapper; the Throwable is only passed to Java as an
            /// argument, never thrown here.
            /// </summary>
            [Register ("ddddd0064d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
            public static unsafe void Ddddd0064d (string p0, string p1, global::Java.Lang.Throwable p2)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [3];
                    args [0] = new JniArgumentValue (native_p0);
                    args [1] = new JniArgumentValue (native_p1);
                    args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                    _members.StaticMethods.InvokeVoidMethod ("ddddd0064d.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p2);
                }
            }

            [Register ("f00660066f0066ff", "()I", "")]
            public static unsafe int F00660066f0066ff ()
            {
                return _members.StaticMethods.InvokeInt32Method ("f00660066f0066ff.()I", null);
            }

            /// <summary>
            /// Built by the static initializer, which runs before any static property or method
            /// body here, so its place at the end of the class does not matter. The first string is
            /// the JNI class name, with $ separating the nested class, and must match the Java
            /// class exactly; the Type links the table to this wrapper.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujjuuuu$uuujuuu", typeof (Ujjuuuu.Uuujuuu));
        }
    }
}
