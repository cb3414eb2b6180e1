/*
 * Exposes a Java class and its nested Java enum to managed code, so C# can read their constants
 * and fields and call their methods through JNI. Five string constants are copied into the
 * assembly as compile-time values, so reading them never touches Java. Every other member is
 * looked up on each access, by a "name.signature" key, in a static member table tied to the Java
 * class. The outer class is sealed and can be created with a no-argument constructor. The nested
 * enum can only wrap Java objects that already exist, and is reached through its constants,
 * ValueOf or Values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex
{
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/vccvcvc", DoNotGenerateAcw=true)]
	public sealed class Vccvcvc : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc']/field[@name='n006E006E006E006En006E']"
		[Register ("n006E006E006E006En006E")]
		public const string N006E006E006E006En006E = (string) "Cloned";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc']/field[@name='n006En006E006En006E']"
		[Register ("n006En006E006En006E")]
		public const string N006En006E006En006E = (string) "description";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc']/field[@name='n006Ennn006E006E']"
		[Register ("n006Ennn006E006E")]
		public const string N006Ennn006E006E = (string) "__orientation";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc']/field[@name='nn006E006E006En006E']"
		[Register ("nn006E006E006En006E")]
		public const string Nn006E006E006En006E = (string) "result";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc']/field[@name='nnnnn006E006E']"
		[Register ("nnnnn006E006E")]
		public const string Nnnnn006E006E = (string) "__";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc']/field[@name='n006E006Enn006E006E']"
		[Register ("n006E006Enn006E006E")]
		public static string N006E006Enn006E006E {
			// Reads the Java static field on every access with no managed caching, so a change
			// made on the Java side shows up on the next read; GetString turns the returned local
			// reference into a .NET string and takes ownership of it.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("n006E006Enn006E006E.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc']/field[@name='nn006Enn006E006E']"
		[Register ("nn006Enn006E006E")]
		public static string Nn006Enn006E006E {
			// Same pattern as the property above, keyed on a different Java field; the key after
			// the dot is the JNI type descriptor and must match the Java field exactly, or the
			// lookup fails at run time.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("nn006Enn006E006E.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw handle of the Java class that the member table resolved, for code in this assembly
		/// that needs the class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so calls that go through the
		/// base resolve against this Java class and not the base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class handle to the base type; with ThresholdType below, it
		/// pairs this Java class with its managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in the member table, which here is always Vccvcvc.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer value decides whether this peer takes
		/// ownership of the handle or only borrows it.
		/// </summary>
		internal Vccvcvc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		/// <summary>
		/// One table shared by all instances; every field and method key used in this class is
		/// resolved against the Java class named here, so that name has to match the registered
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vccvcvc", typeof (Vccvcvc));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc']/constructor[@name='vccvcvc' and count(parameter)=0]"
		[Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Vccvcvc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, and creating a
			// second one would leave the first orphaned.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty, because the no-argument constructor has no marshalled
			// arguments to release.
			try {
				JniObjectReference o;
				// The order matters: StartCreateInstance allocates the Java object, SetHandle
				// binds it to this peer and takes over the local reference, and only then does
				// FinishCreateInstance run the Java constructor against the bound peer.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Managed view of a nested Java enum; each constant is a Java object, so the properties
		/// below return peers and not C# enum values.
		/// </summary>
		[Register ("com/quareren/solvinia/pelbevex/vccvcvc$vvvccvc", DoNotGenerateAcw=true)]
		public sealed class Vvvccvc : global::Java.Lang.Enum {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc$vvvccvc']/field[@name='COULD_NOT_CHECK']"
			[Register ("COULD_NOT_CHECK")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc CouldNotCheck {
				// Each read fetches the static enum field again and wraps the result with
				// GetObject, so compare the results with Equals, not with reference equality.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc> (_members.StaticFields.GetObjectValue ("COULD_NOT_CHECK.Lcom/quareren/solvinia/pelbevex/vccvcvc$vvvccvc;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc$vvvccvc']/field[@name='INCONSISTENT_PATH']"
			[Register ("INCONSISTENT_PATH")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc InconsistentPath {
				// Same lookup as CouldNotCheck, keyed on a different constant.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc> (_members.StaticFields.GetObjectValue ("INCONSISTENT_PATH.Lcom/quareren/solvinia/pelbevex/vccvcvc$vvvccvc;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc$vvvccvc']/field[@name='INVALID_COMM_CONTENT']"
			[Register ("INVALID_COMM_CONTENT")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc InvalidCommContent {
				// Same lookup pattern, keyed on a different constant.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc> (_members.StaticFields.GetObjectValue ("INVALID_COMM_CONTENT.Lcom/quareren/solvinia/pelbevex/vccvcvc$vvvccvc;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc$vvvccvc']/field[@name='JSON_EXCEPTION']"
			[Register ("JSON_EXCEPTION")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc JsonException {
				// Same lookup pattern; the key names a Java enum constant here, not an exception
				// type.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc> (_members.StaticFields.GetObjectValue ("JSON_EXCEPTION.Lcom/quareren/solvinia/pelbevex/vccvcvc$vvvccvc;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc$vvvccvc']/field[@name='MULTIPLE_PID']"
			[Register ("MULTIPLE_PID")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc MultiplePid {
				// Same lookup pattern, keyed on a different constant.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc> (_members.StaticFields.GetObjectValue ("MULTIPLE_PID.Lcom/quareren/solvinia/pelbevex/vccvcvc$vvvccvc;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc$vvvccvc']/field[@name='n006En006En006E006E']"
			[Register ("n006En006En006E006E")]
			public bool N006En006En006E006E {
				// Instance field on an enum constant; because a Java enum constant is a single
				// shared object, any value set here is seen by every holder of that constant.
				get {
					return _members.InstanceFields.GetBooleanValue ("n006En006En006E006E.Z", this);
				}
				// Writes straight into the Java object, with no copy kept on the managed side.
				set {
					_members.InstanceFields.SetValue ("n006En006En006E006E.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc$vvvccvc']/field[@name='nnn006En006E006E']"
			[Register ("nnn006En006E006E")]
			public string Nnn006En006E006E {
				// Each read makes a new .NET string from the current Java field value.
				get {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("nnn006En006E006E.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Converts the .NET string to a Java string and gets back a local reference
					// that this setter owns.
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					// Once stored, the field holds its own reference to the Java string, so the
					// local reference can be dropped whether or not the store succeeds.
					try {
						_members.InstanceFields.SetValue ("nnn006En006E006E.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						// Frees the local reference in finally so that a failing store does not
						// leak it.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc$vvvccvc']/field[@name='NOT_CLONED']"
			[Register ("NOT_CLONED")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc NotCloned {
				// Same constant lookup as the other properties of this enum.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc> (_members.StaticFields.GetObjectValue ("NOT_CLONED.Lcom/quareren/solvinia/pelbevex/vccvcvc$vvvccvc;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Handle of the nested Java enum class, not of the outer class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			/// <summary>
			/// Points the base type at the enum's own member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle of the enum, reported to the base type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type for the enum, always Vvvccvc.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor is internal, so managed code cannot make new constants and only
			/// wraps existing Java ones.
			/// </summary>
			internal Vvvccvc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}
			/// <summary>
			/// Separate member table for the nested class; its JNI name uses '$', which is how
			/// nested Java classes are named.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vccvcvc$vvvccvc", typeof (Vvvccvc));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc$vvvccvc']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quareren/solvinia/pelbevex/vccvcvc$vvvccvc;", "")]
			public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc ValueOf (string p0)
			{
				// Turns the name into a Java string, which the finally block must release.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					// One argument slot on the stack, since valueOf takes only the name.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java's valueOf throws when no constant has that name, and that Java
					// exception surfaces in managed code.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/quareren/solvinia/pelbevex/vccvcvc$vvvccvc;", __args);
					// Wraps the returned constant and takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Freed on success and on failure alike.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvc$vvvccvc']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/quareren/solvinia/pelbevex/vccvcvc$vvvccvc;", "")]
			public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc[] Values ()
			{
				// Java's values() returns a new array on each call, and GetArray turns it into a
				// managed array of peers, so changing the result leaves the enum untouched.
				return (global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/quareren/solvinia/pelbevex/vccvcvc$vvvccvc;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc));
			}

		}
	}
}
