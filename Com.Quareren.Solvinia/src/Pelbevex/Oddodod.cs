/*
 * Exposes the Java class com/quareren/solvinia/pelbevex/oddodod and its nested Java classes to C#
 * through JNI, and adds no logic of its own: each member forwards to Java by a name-plus-signature
 * string. Each type keeps one static JniPeerMembers that names its Java class. Static properties
 * read and write Java static fields, static methods call Java static methods, and constructors
 * create the Java half of a new peer. Two abstract nested types each declare one string-returning
 * method, and every other nested class extends one of them and overrides that method. Calls run
 * both ways: managed overrides call into Java, and the n_ callbacks, registered through the
 * Get...Handler methods, let Java invoke managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {

	/// <java-name>
	/// com/quareren/solvinia/pelbevex/oddodod
	/// </java-name>
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod", DoNotGenerateAcw=true)]
	public partial class Oddodod : global::Java.Lang.Object {

		/// <java-name>
		/// ppppp00700070
		/// </java-name>
		[global::Android.Runtime.Register ("ppppp00700070")]
		public static bool Ppppp00700070 {
			// Oddodod binds com/quareren/solvinia/pelbevex/oddodod. Its statics map one-to-one
			// onto Java static fields and methods. The first one touched makes JNI initialize the
			// Java class if needed, which runs its static initializer.
			get {
				// The text after the dot is the JNI type signature of the field, Z for a Java
				// boolean. The field ID is looked up once by name and signature and then cached,
				// but the value itself is fetched from Java on every read, so it reflects the
				// latest Java-side write.
				return _members.StaticFields.GetBooleanValue ("ppppp00700070.Z");
			}
			set {
				// Writes straight into the Java static field and keeps no managed copy, so Java
				// code that reads the field afterwards sees this value. The name and signature
				// must match the Java declaration exactly, or the field lookup fails with an
				// exception instead of converting.
				_members.StaticFields.SetValue ("ppppp00700070.Z", value);
			}
		}

		/// <java-name>
		/// q00710071q0071qq0071
		/// </java-name>
		[global::Android.Runtime.Register ("q00710071q0071qq0071")]
		public static int Q00710071q0071qq0071 {
			get {
				return _members.StaticFields.GetInt32Value ("q00710071q0071qq0071.I");
			}
			set {
				// Uses the same cached field ID as the getter. SetValue picks its int overload
				// from the C# type of value, which has to agree with the .I suffix in the string.
				_members.StaticFields.SetValue ("q00710071q0071qq0071.I", value);
			}
		}

		/// <java-name>
		/// q0071q00710071qq0071
		/// </java-name>
		[global::Android.Runtime.Register ("q0071q00710071qq0071")]
		public static int Q0071q00710071qq0071 {
			get {
				// Same read path as the other int fields of this class: the name is resolved
				// against Oddodod's Java class through _members, and each get is a fresh JNI read.
				return _members.StaticFields.GetInt32Value ("q0071q00710071qq0071.I");
			}
			set {
				// Each set is a separate JNI write, so updating several of these static fields one
				// after another is not atomic as seen from Java threads.
				_members.StaticFields.SetValue ("q0071q00710071qq0071.I", value);
			}
		}

		/// <java-name>
		/// qq007100710071qq0071
		/// </java-name>
		[global::Android.Runtime.Register ("qq007100710071qq0071")]
		public static int Qq007100710071qq0071 {
			get {
				// Reads the Java static int on every access. A caller that needs one stable value
				// across several uses should copy it into a local once.
				return _members.StaticFields.GetInt32Value ("qq007100710071qq0071.I");
			}
			set {
				// Stores value in the Java static int. The change is seen by every reader in the
				// process, managed or Java, because no copy of the field is kept on the managed
				// side.
				_members.StaticFields.SetValue ("qq007100710071qq0071.I", value);
			}
		}

		/// <java-name>
		/// qqq00710071qq0071
		/// </java-name>
		[global::Android.Runtime.Register ("qqq00710071qq0071")]
		public static int Qqq00710071qq0071 {
			get {
				// Another plain Java static int read, resolved through Oddodod's _members like the
				// fields above.
				return _members.StaticFields.GetInt32Value ("qqq00710071qq0071.I");
			}
			set {
				// Writes the Java static int. Nothing validates the range, because every C# int is
				// also a valid Java int.
				_members.StaticFields.SetValue ("qqq00710071qq0071.I", value);
			}
		}
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the class reference that _members holds.
		/// The reference is owned by _members, so callers must not delete the handle, and it stays
		/// valid as long as that reference does.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Java.Lang.Object routes its own JNI calls through this override, so it must return the
		/// static _members of exactly this class. Returning another type's members would resolve
		/// names against the wrong Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class where this binding sits. When an
		/// object's runtime type differs from ThresholdType, the object is a managed subclass, and
		/// calls meant for this class's Java implementation are made non-virtually against
		/// ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is typeof (Oddodod), the managed type given when _members was built
		/// below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. javaReference is its JNI handle, and transfer
		/// says whether this wrapper takes over that reference or makes its own copy.
		/// </summary>
		protected Oddodod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type during static initialization. It binds the JNI class name to the
		/// managed type and caches field and method IDs on first use, so all statics and all
		/// instances of Oddodod share it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod", typeof (Oddodod));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod']/constructor[@name='oddodod' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
		public unsafe Oddodod () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the managed object is being attached to a Java instance
			// that already exists, for example one constructed from Java. Returning here keeps a
			// second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;
			// StartCreateInstance creates the Java object for the runtime type GetType(). When
			// that is a managed subclass, the object is created from the subclass's Java type, so
			// Java-side calls can reach the managed overrides.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Registers the new Java object as this peer's handle between the two creation steps.
			// TransferLocalRef hands the returned local reference to the object, so it must not be
			// freed separately here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same ()V signature. Depending on the runtime, the
			// Java constructor runs in the start step or in this one, so both calls are needed, in
			// this order.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod']/method[@name='q0071007100710071qq0071' and count(parameter)=0]"
		[global::Android.Runtime.Register ("q0071007100710071qq0071", "()I", "")]
		public static unsafe int Q0071007100710071qq0071 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("q0071007100710071qq0071.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod']/method[@name='q00710071q0071qqq' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char'] and parameter[4][@type='char']]"
		[global::Android.Runtime.Register ("q00710071q0071qqq", "(Ljava/lang/String;CCC)Ljava/lang/String;", "")]
		public static unsafe string Q00710071q0071qqq (string p0, char p1, char p2, char p3)
		{
			// Turns p0 into a new JNI local reference to a Java string. A null p0 gives a zero
			// handle, which Java receives as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Four JNI argument slots on the stack, in the Java parameter order String, char,
				// char, char. The memory is freed when the method returns, so the pointer must not
				// be kept past the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slot 0 carries the string handle. The chars in slots 1 to 3 pass unchanged
				// because C# char and Java char are both 16-bit UTF-16 units.
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// Static call that returns an object reference. The signature string must match
				// the Java method exactly, including the return type after the closing
				// parenthesis, or the method lookup fails.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("q00710071q0071qqq.(Ljava/lang/String;CCC)Ljava/lang/String;", __args);
				// Copies the returned Java string into a managed string and, because of
				// TransferLocalRef, deletes the returned local reference. A null Java result comes
				// back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references are not freed on their own until control returns to Java.
				// Without this delete, repeated calls from a managed loop would fill the JNI local
				// reference table; the finally makes it run even when the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod']/method[@name='q0071qq0071qqq' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[global::Android.Runtime.Register ("q0071qq0071qqq", "(Ljava/lang/String;CC)Ljava/lang/String;", "")]
		public static unsafe string Q0071qq0071qqq (string p0, char p1, char p2)
		{
			// Same pattern as the four-argument method above, minus one char: p0 becomes a local
			// string reference that the finally releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots for the Java parameters String, char, char. The slot count must
				// equal the number of parameters in the signature string, since JNI reads exactly
				// that many.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Static object-returning call resolved by name and the
				// (Ljava/lang/String;CC)Ljava/lang/String; signature against Oddodod's Java class.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("q0071qq0071qqq.(Ljava/lang/String;CC)Ljava/lang/String;", __args);
				// Converts the result to a managed string and releases the returned local
				// reference in the same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string's local reference on both the normal and the exception
				// path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod']/method[@name='qq00710071qqqq' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("qq00710071qqqq", "(I)V", "")]
		public static unsafe void Qq00710071qqqq (int p0)
		{
			// The only argument is an int, so there is no reference to free and no try/finally.
			// The value passes to Java unchanged as a 32-bit int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Void static call: nothing comes back, so the call's only effect is on the Java side,
			// and any Java exception it throws is rethrown here.
			_members.StaticMethods.InvokeVoidMethod ("qq00710071qqqq.(I)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod']/method[@name='qq0071q0071qq0071' and count(parameter)=0]"
		[global::Android.Runtime.Register ("qq0071q0071qq0071", "()I", "")]
		public static unsafe int Qq0071q0071qq0071 ()
		{
			// No-argument static call returning a Java int. Each call goes to Java again and
			// nothing is cached on the managed side.
			return _members.StaticMethods.InvokeInt32Method ("qq0071q0071qq0071.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod']/method[@name='qqqqq0071q0071' and count(parameter)=0]"
		[global::Android.Runtime.Register ("qqqqq0071q0071", "()I", "")]
		public static unsafe int Qqqqq0071q0071 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("qqqqq0071q0071.()I", null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.nvnnnnn']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$nvnnnnn", DoNotGenerateAcw=true)]
		public partial class Nvnnnnn : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oododdd {

			/// <java-name>
			/// e0065006500650065e0065e
			/// </java-name>
			[global::Android.Runtime.Register ("e0065006500650065e0065e")]
			public static int E0065006500650065e0065e {
				get {
					// Reads a Java static int of the nested class oddodod$nvnnnnn, resolved
					// through Nvnnnnn's own _members and not through Oddodod's or the base
					// class's.
					return _members.StaticFields.GetInt32Value ("e0065006500650065e0065e.I");
				}
				set {
					// Writes the static int of oddodod$nvnnnnn. Because the field belongs to that
					// Java class, it is not visible through the base type Oododdd.
					_members.StaticFields.SetValue ("e0065006500650065e0065e.I", value);
				}
			}

			/// <java-name>
			/// ee0065ee00650065e
			/// </java-name>
			[global::Android.Runtime.Register ("ee0065ee00650065e")]
			public static int Ee0065ee00650065e {
				get {
					// Each read crosses into Java. The .I suffix marks the field as a Java int.
					return _members.StaticFields.GetInt32Value ("ee0065ee00650065e.I");
				}
				set {
					// Setting updates the Java field in place, so any Java code of this class that
					// reads it sees the new value at once.
					_members.StaticFields.SetValue ("ee0065ee00650065e.I", value);
				}
			}

			/// <java-name>
			/// eee0065e00650065e
			/// </java-name>
			[global::Android.Runtime.Register ("eee0065e00650065e")]
			public static int Eee0065e00650065e {
				get {
					// Static int read from Nvnnnnn's Java class using the cached field ID.
					return _members.StaticFields.GetInt32Value ("eee0065e00650065e.I");
				}
				set {
					// Writes the Java static int. The suffix in the string and the C# type of
					// value both say int, and they must stay in step.
					_members.StaticFields.SetValue ("eee0065e00650065e.I", value);
				}
			}

			/// <java-name>
			/// eeeee00650065e
			/// </java-name>
			[global::Android.Runtime.Register ("eeeee00650065e")]
			public static int Eeeee00650065e {
				get {
					// Java static int getter. Touching it, like any static of this class, may
					// trigger Java class initialization first.
					return _members.StaticFields.GetInt32Value ("eeeee00650065e.I");
				}
				set {
					// Direct write to the Java static int, with no range check because every C#
					// int is a valid Java int.
					_members.StaticFields.SetValue ("eeeee00650065e.I", value);
				}
			}
			/// <summary>
			/// new hides the class_ref inherited from Oododdd, so code here gets the JNI class
			/// handle of oddodod$nvnnnnn and not that of the base class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns Nvnnnnn's own members, so inherited Java.Lang.Object code resolves names
			/// against oddodod$nvnnnnn.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Nvnnnnn's Java class handle. The base uses it for non-virtual calls made on behalf
			/// of managed subclasses of Nvnnnnn.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Nvnnnnn). An instance whose GetType() differs from this is treated as a
			/// managed subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java oddodod$nvnnnnn object. The handle and the ownership rule
			/// pass unchanged to Oododdd and then to Java.Lang.Object.
			/// </summary>
			protected Nvnnnnn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Nvnnnnn to oddodod$nvnnnnn; the $ in the JNI name marks a Java nested class.
			/// Field and method IDs for this class are cached here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$nvnnnnn", typeof (Nvnnnnn));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.nvnnnnn']/constructor[@name='oddodod.nvnnnnn' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Nvnnnnn () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached, which happens when this
				// peer is being made for a Java instance that already exists.
				if (Handle != IntPtr.Zero)
					return;
				// Uses Nvnnnnn's members, not Oododdd's, so the Java object is created from
				// oddodod$nvnnnnn or from the Java type of a managed subclass of it.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Stores the new reference as this object's handle, taking ownership of the local
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Second half of creation; must follow SetHandle, and together with the start step
				// it runs the Java ()V constructor once.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.nvnnnnn']/method[@name='e00650065ee00650065e' and count(parameter)=0]"
			[global::Android.Runtime.Register ("e00650065ee00650065e", "()I", "")]
			public static unsafe int E00650065ee00650065e ()
			{
				// Static int method of oddodod$nvnnnnn with no arguments. The result comes
				// straight from Java on every call.
				return _members.StaticMethods.InvokeInt32Method ("e00650065ee00650065e.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.nvnnnnn']/method[@name='e0065eee00650065e' and count(parameter)=0]"
			[global::Android.Runtime.Register ("e0065eee00650065e", "()I", "")]
			public static unsafe int E0065eee00650065e ()
			{
				// Another no-argument static int call on Nvnnnnn's Java class. Its method ID is
				// cached separately from the method above.
				return _members.StaticMethods.InvokeInt32Method ("e0065eee00650065e.()I", null);
			}
			/// <summary>
			/// Holds the delegate that JNI calls for q00710071qqqqq. Keeping it in a static field
			/// keeps it reachable, so it is not collected while Java can still call it.
			/// </summary>
			static global::System.Delegate? cb_q00710071qqqqq_Ljava_lang_String_C;
#pragma warning disable 0169

			/// <summary>
			/// The Register attribute on Q00710071qqqqq names this method. The runtime calls it
			/// when it registers native methods for a managed subclass, and the delegate is built
			/// only on the first request and then reused.
			/// </summary>
			static global::System.Delegate GetQ00710071qqqqq_Ljava_lang_String_CHandler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_Q00710071qqqqq_Ljava_lang_String_C so
				// that a managed exception thrown inside is passed back to Java instead of
				// crossing the native boundary. The cast picks the marshal delegate type that fits
				// the callback's signature.
				if (cb_q00710071qqqqq_Ljava_lang_String_C == null)
					cb_q00710071qqqqq_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Q00710071qqqqq_Ljava_lang_String_C);
				return cb_q00710071qqqqq_Ljava_lang_String_C;
			}

			/// <summary>
			/// Entry point that Java reaches when q00710071qqqqq is called on a Java object backed
			/// by a managed subclass of Nvnnnnn. jnienv and native__this are the JNI environment
			/// and the Java receiver.
			/// </summary>
			static IntPtr n_Q00710071qqqqq_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Finds or creates the managed peer for the Java receiver. DoNotTransfer is used
				// because JNI owns the incoming reference for the length of the call.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Nvnnnnn __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Nvnnnnn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string argument into a managed string, again without taking
				// ownership of its reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Virtual call, so the most derived managed override runs. Its string result is
				// turned into a new local reference that JNI returns to the Java caller.
				return JNIEnv.NewString (  __this.Q00710071qqqqq (p0, p1)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.nvnnnnn']/method[@name='q00710071qqqqq' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
			[global::Android.Runtime.Register ("q00710071qqqqq", "(Ljava/lang/String;C)Ljava/lang/String;", "GetQ00710071qqqqq_Ljava_lang_String_CHandler")]
			public override unsafe string Q00710071qqqqq (string p0, char p1)
			{
				// Overrides the abstract method of Oododdd by calling Nvnnnnn's Java
				// implementation. p0 becomes a local string reference that the finally frees.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two slots, String then char, matching the (Ljava/lang/String;C) part of the
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// When this is exactly Nvnnnnn the Java method is called virtually. When this
					// is a managed subclass, it is called non-virtually on Nvnnnnn's Java class,
					// so a subclass calling base reaches the Java code instead of looping back
					// into its own override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("q00710071qqqqq.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Copies the Java result into a managed string and deletes the returned local
					// reference; a null Java result gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument's local reference even if the Java call threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oddddod']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$oddddod", DoNotGenerateAcw=true)]
		public partial class Oddddod : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooooodd {

			/// <java-name>
			/// q00710071qqq00710071
			/// </java-name>
			[global::Android.Runtime.Register ("q00710071qqq00710071")]
			public static int Q00710071qqq00710071 {
				get {
					// Reads a Java static int of oddodod$oddddod through Oddddod's _members, using
					// a field ID cached after the first lookup.
					return _members.StaticFields.GetInt32Value ("q00710071qqq00710071.I");
				}
				set {
					// Writes that Java static int directly. No managed copy exists to keep in
					// sync.
					_members.StaticFields.SetValue ("q00710071qqq00710071.I", value);
				}
			}

			/// <java-name>
			/// q0071qqqq00710071
			/// </java-name>
			[global::Android.Runtime.Register ("q0071qqqq00710071")]
			public static int Q0071qqqq00710071 {
				get {
					// Int getter for another static of oddodod$oddddod. Each access is one JNI
					// field read.
					return _members.StaticFields.GetInt32Value ("q0071qqqq00710071.I");
				}
				set {
					// Stores value in the Java field. The .I suffix and the int property type
					// agree.
					_members.StaticFields.SetValue ("q0071qqqq00710071.I", value);
				}
			}

			/// <java-name>
			/// qq0071qqq00710071
			/// </java-name>
			[global::Android.Runtime.Register ("qq0071qqq00710071")]
			public static int Qq0071qqq00710071 {
				get {
					// Static int read on Oddddod's Java class. Like every static here, the first
					// access may run the Java class initializer.
					return _members.StaticFields.GetInt32Value ("qq0071qqq00710071.I");
				}
				set {
					// Writes the Java static; readers on any thread see it under the Java memory
					// model, with no extra synchronization from the managed side.
					_members.StaticFields.SetValue ("qq0071qqq00710071.I", value);
				}
			}

			/// <java-name>
			/// qqq0071qq00710071
			/// </java-name>
			[global::Android.Runtime.Register ("qqq0071qq00710071")]
			public static int Qqq0071qq00710071 {
				get {
					// Reads the Java static int of oddodod$oddddod on every access.
					return _members.StaticFields.GetInt32Value ("qqq0071qq00710071.I");
				}
				set {
					// Sets the Java static int with no validation.
					_members.StaticFields.SetValue ("qqq0071qq00710071.I", value);
				}
			}
			/// <summary>
			/// Hides the class_ref inherited from Ooooodd, so code in Oddddod uses the handle of
			/// its own Java class, oddodod$oddddod.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Oddddod's members, so base-class code resolves Java names against oddodod$oddddod.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle used for non-virtual calls when the instance is a managed subclass
			/// of Oddddod.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Oddodod.Oddddod). Dispatch counts as virtual only when GetType() equals
			/// this.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object. The reference and the transfer rule pass through
			/// Ooooodd to Java.Lang.Object.
			/// </summary>
			protected Oddddod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Oddddod to oddodod$oddddod and caches its field and method IDs after their
			/// first use.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$oddddod", typeof (Oddddod));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oddddod']/constructor[@name='oddodod.oddddod' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Oddddod () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means the Java object already exists, so no new one is
				// created.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object from oddodod$oddddod, or from the Java type of a managed
				// subclass when GetType() names one.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new local reference as this object's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the ()V construction begun two lines up; the two calls must stay paired
				// and in this order.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oddddod']/method[@name='q0071q0071qq00710071' and count(parameter)=0]"
			[global::Android.Runtime.Register ("q0071q0071qq00710071", "()I", "")]
			public static unsafe int Q0071q0071qq00710071 ()
			{
				// No-argument static int method of oddodod$oddddod, called afresh on each use.
				return _members.StaticMethods.InvokeInt32Method ("q0071q0071qq00710071.()I", null);
			}
			/// <summary>
			/// Static slot that keeps the qqq0071qqqq callback delegate alive once it has been
			/// created.
			/// </summary>
			static global::System.Delegate? cb_qqq0071qqqq_Ljava_lang_String_CC;
#pragma warning disable 0169

			/// <summary>
			/// Named in the Register attribute on Qqq0071qqqq. The runtime asks for it when it
			/// binds that Java method to managed code for a subclass, and the delegate is created
			/// at most once per cache state.
			/// </summary>
			static global::System.Delegate GetQqq0071qqqq_Ljava_lang_String_CCHandler ()
			{
				// Wraps n_Qqq0071qqqq_Ljava_lang_String_CC with exception marshaling, cast to the
				// delegate type that fits its env, this, string, char, char signature.
				if (cb_qqq0071qqqq_Ljava_lang_String_CC == null)
					cb_qqq0071qqqq_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Qqq0071qqqq_Ljava_lang_String_CC);
				return cb_qqq0071qqqq_Ljava_lang_String_CC;
			}

			/// <summary>
			/// Called by Java when qqq0071qqqq runs on a Java object whose managed peer derives
			/// from Oddddod.
			/// </summary>
			static IntPtr n_Qqq0071qqqq_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Looks up the managed peer of the Java receiver without taking over the JNI-owned
				// reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oddddod __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oddddod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Managed copy of the Java string argument. The JNI reference stays owned by the
				// caller.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Dispatches to the most derived managed Qqq0071qqqq and returns its result to
				// Java as a new local string reference.
				return JNIEnv.NewString (  __this.Qqq0071qqqq (p0, p1, p2)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oddddod']/method[@name='qqq0071qqqq' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
			[global::Android.Runtime.Register ("qqq0071qqqq", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetQqq0071qqqq_Ljava_lang_String_CCHandler")]
			public override unsafe string Qqq0071qqqq (string p0, char p1, char p2)
			{
				// Overrides the abstract Ooooodd method by calling oddodod$oddddod's Java
				// implementation. p0 becomes a local reference that the finally frees.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Three slots, in the Java order String, char, char.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Virtual when this is exactly Oddddod, non-virtual on Oddddod's Java class
					// for a managed subclass, so base calls from an override do not recurse.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("qqq0071qqqq.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Managed copy of the returned Java string; the returned local reference is
					// deleted in the same step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Always frees the argument string's reference, including when the Java call
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odddodd']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$odddodd", DoNotGenerateAcw=true)]
		public partial class Odddodd : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oododdd {

			/// <java-name>
			/// e006500650065eeee
			/// </java-name>
			[global::Android.Runtime.Register ("e006500650065eeee")]
			public static int E006500650065eeee {
				get {
					// Reads a static int of oddodod$odddodd through Odddodd's own members, one JNI
					// read per access.
					return _members.StaticFields.GetInt32Value ("e006500650065eeee.I");
				}
				set {
					// Writes the Java static int; there is no managed copy.
					_members.StaticFields.SetValue ("e006500650065eeee.I", value);
				}
			}

			/// <java-name>
			/// e0065ee0065eee
			/// </java-name>
			[global::Android.Runtime.Register ("e0065ee0065eee")]
			public static int E0065ee0065eee {
				get {
					// Java static int getter on Odddodd's Java class, using the field ID cached
					// after the first lookup.
					return _members.StaticFields.GetInt32Value ("e0065ee0065eee.I");
				}
				set {
					// Sets the Java static int; the string's .I suffix must keep matching the Java
					// field type.
					_members.StaticFields.SetValue ("e0065ee0065eee.I", value);
				}
			}

			/// <java-name>
			/// ee00650065eeee
			/// </java-name>
			[global::Android.Runtime.Register ("ee00650065eeee")]
			public static int Ee00650065eeee {
				get {
					// Each get crosses into Java again, so the value is never stale but costs one
					// JNI call.
					return _members.StaticFields.GetInt32Value ("ee00650065eeee.I");
				}
				set {
					// Direct Java static write with no range check needed.
					_members.StaticFields.SetValue ("ee00650065eeee.I", value);
				}
			}

			/// <java-name>
			/// ee0065e0065eee
			/// </java-name>
			[global::Android.Runtime.Register ("ee0065e0065eee")]
			public static int Ee0065e0065eee {
				get {
					// Static int read; the first static touched may initialize the Java class.
					return _members.StaticFields.GetInt32Value ("ee0065e0065eee.I");
				}
				set {
					// Updates the Java static int in place.
					_members.StaticFields.SetValue ("ee0065e0065eee.I", value);
				}
			}
			/// <summary>
			/// Hides Oododdd's class_ref, so code here sees oddodod$odddodd's class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns Odddodd's members for inherited Java.Lang.Object code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Handle of oddodod$odddodd, used for non-virtual calls made for managed subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Odddodd), which decides between virtual and non-virtual dispatch.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object, passing the reference and its ownership rule up the
			/// chain.
			/// </summary>
			protected Odddodd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Odddodd to oddodod$odddodd and caches its IDs after first use.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$odddodd", typeof (Odddodd));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odddodd']/constructor[@name='oddodod.odddodd' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Odddodd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means the Java peer already exists, so construction stops
				// here.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for GetType(), which is oddodod$odddodd or the Java type
				// of a managed subclass.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the local reference as the handle, with ownership transferred.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the ()V construction; it must follow SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odddodd']/method[@name='e0065e0065eeee' and count(parameter)=0]"
			[global::Android.Runtime.Register ("e0065e0065eeee", "()I", "")]
			public static unsafe int E0065e0065eeee ()
			{
				// No-argument Java static returning int, resolved against Odddodd's Java class.
				return _members.StaticMethods.InvokeInt32Method ("e0065e0065eeee.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odddodd']/method[@name='eeee0065eee' and count(parameter)=0]"
			[global::Android.Runtime.Register ("eeee0065eee", "()I", "")]
			public static unsafe int Eeee0065eee ()
			{
				// A second no-argument static int call of Odddodd, with its own cached method ID.
				return _members.StaticMethods.InvokeInt32Method ("eeee0065eee.()I", null);
			}
			/// <summary>
			/// Keeps the q00710071qqqqq callback delegate reachable for as long as Java may call
			/// it.
			/// </summary>
			static global::System.Delegate? cb_q00710071qqqqq_Ljava_lang_String_C;
#pragma warning disable 0169

			/// <summary>
			/// Looked up by the name given in the Register attribute below. Lazily creates the
			/// JNI-facing delegate for the override.
			/// </summary>
			static global::System.Delegate GetQ00710071qqqqq_Ljava_lang_String_CHandler ()
			{
				// Wraps the n_ callback so that managed exceptions are turned into Java exceptions
				// instead of escaping into native code.
				if (cb_q00710071qqqqq_Ljava_lang_String_C == null)
					cb_q00710071qqqqq_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Q00710071qqqqq_Ljava_lang_String_C);
				return cb_q00710071qqqqq_Ljava_lang_String_C;
			}

			/// <summary>
			/// Java enters here when q00710071qqqqq is called on a Java object backed by a managed
			/// subclass of Odddodd.
			/// </summary>
			static IntPtr n_Q00710071qqqqq_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Resolves the managed peer without owning the receiver reference, which JNI frees
				// after the call.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Odddodd __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Odddodd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Managed copy of the incoming Java string.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// The virtual call reaches the most derived override. Its result is handed back to
				// Java as a new local reference.
				return JNIEnv.NewString (  __this.Q00710071qqqqq (p0, p1)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odddodd']/method[@name='q00710071qqqqq' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
			[global::Android.Runtime.Register ("q00710071qqqqq", "(Ljava/lang/String;C)Ljava/lang/String;", "GetQ00710071qqqqq_Ljava_lang_String_CHandler")]
			public override unsafe string Q00710071qqqqq (string p0, char p1)
			{
				// Java-backed implementation of the method declared abstract in Oododdd, called on
				// oddodod$odddodd.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two argument slots, String then char.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual for an exact Odddodd, non-virtual on its Java class for managed
					// subclasses, so calling base from an override reaches Java.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("q00710071qqqqq.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts the result and deletes the returned local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees p0's local reference whether or not the call threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oddoddd']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$oddoddd", DoNotGenerateAcw=true)]
		public partial class Oddoddd : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooooodd {

			/// <java-name>
			/// e00650065e00650065ee
			/// </java-name>
			[global::Android.Runtime.Register ("e00650065e00650065ee")]
			public static int E00650065e00650065ee {
				get {
					// Java static int of oddodod$oddoddd, read through Oddoddd's members on every
					// access.
					return _members.StaticFields.GetInt32Value ("e00650065e00650065ee.I");
				}
				set {
					// Writes that Java static int directly.
					_members.StaticFields.SetValue ("e00650065e00650065ee.I", value);
				}
			}

			/// <java-name>
			/// e0065e006500650065ee
			/// </java-name>
			[global::Android.Runtime.Register ("e0065e006500650065ee")]
			public static int E0065e006500650065ee {
				get {
					// Another static int getter. Its field ID is cached after the first lookup.
					return _members.StaticFields.GetInt32Value ("e0065e006500650065ee.I");
				}
				set {
					// Sets the Java static. The change is seen by all readers in the process.
					_members.StaticFields.SetValue ("e0065e006500650065ee.I", value);
				}
			}

			/// <java-name>
			/// e0065ee00650065ee
			/// </java-name>
			[global::Android.Runtime.Register ("e0065ee00650065ee")]
			public static int E0065ee00650065ee {
				get {
					// Reads the Java static int freshly each time.
					return _members.StaticFields.GetInt32Value ("e0065ee00650065ee.I");
				}
				set {
					// Writes the Java static int without validation.
					_members.StaticFields.SetValue ("e0065ee00650065ee.I", value);
				}
			}

			/// <java-name>
			/// eee006500650065ee
			/// </java-name>
			[global::Android.Runtime.Register ("eee006500650065ee")]
			public static int Eee006500650065ee {
				get {
					// Static int read on Oddoddd's Java class.
					return _members.StaticFields.GetInt32Value ("eee006500650065ee.I");
				}
				set {
					// Stores value in the Java static field.
					_members.StaticFields.SetValue ("eee006500650065ee.I", value);
				}
			}
			/// <summary>
			/// Hides Ooooodd's class_ref with oddodod$oddoddd's own handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Oddoddd's members, so name lookups by the base class hit oddodod$oddoddd.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle for non-virtual calls on behalf of managed subclasses of Oddoddd.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Oddoddd); dispatch is virtual only when the instance is exactly this type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java oddodod$oddoddd object using the given ownership rule.
			/// </summary>
			protected Oddoddd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Oddoddd to its Java class and caches that class's member IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$oddoddd", typeof (Oddoddd));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oddoddd']/constructor[@name='oddodod.oddoddd' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Oddoddd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached to this peer.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for the runtime type, which lets a managed subclass get
				// its own Java type.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the local reference as the peer handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the ()V construction after the handle is set.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oddoddd']/method[@name='ee0065006500650065ee' and count(parameter)=0]"
			[global::Android.Runtime.Register ("ee0065006500650065ee", "()I", "")]
			public static unsafe int Ee0065006500650065ee ()
			{
				// Static int call without arguments on oddodod$oddoddd.
				return _members.StaticMethods.InvokeInt32Method ("ee0065006500650065ee.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oddoddd']/method[@name='ee0065e00650065ee' and count(parameter)=0]"
			[global::Android.Runtime.Register ("ee0065e00650065ee", "()I", "")]
			public static unsafe int Ee0065e00650065ee ()
			{
				// Another argument-free static int call; its method ID is cached separately.
				return _members.StaticMethods.InvokeInt32Method ("ee0065e00650065ee.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oddoddd']/method[@name='eeee00650065ee' and count(parameter)=0]"
			[global::Android.Runtime.Register ("eeee00650065ee", "()I", "")]
			public static unsafe int Eeee00650065ee ()
			{
				// A further no-argument static int call, resolved against the same Java class.
				return _members.StaticMethods.InvokeInt32Method ("eeee00650065ee.()I", null);
			}
			/// <summary>
			/// Static slot that keeps the qqq0071qqqq callback delegate from being collected.
			/// </summary>
			static global::System.Delegate? cb_qqq0071qqqq_Ljava_lang_String_CC;
#pragma warning disable 0169

			/// <summary>
			/// Named by the Register attribute below. The delegate is created once and reused on
			/// later requests.
			/// </summary>
			static global::System.Delegate GetQqq0071qqqq_Ljava_lang_String_CCHandler ()
			{
				// Builds the exception-marshaling wrapper around
				// n_Qqq0071qqqq_Ljava_lang_String_CC on first request.
				if (cb_qqq0071qqqq_Ljava_lang_String_CC == null)
					cb_qqq0071qqqq_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Qqq0071qqqq_Ljava_lang_String_CC);
				return cb_qqq0071qqqq_Ljava_lang_String_CC;
			}

			/// <summary>
			/// Java calls this when qqq0071qqqq is invoked on a Java object backed by a managed
			/// subclass of Oddoddd.
			/// </summary>
			static IntPtr n_Qqq0071qqqq_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Finds the managed peer of the receiver without taking over JNI's reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oddoddd __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oddoddd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string argument into managed memory.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the most derived managed override and returns its string to Java as a new
				// local reference.
				return JNIEnv.NewString (  __this.Qqq0071qqqq (p0, p1, p2)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oddoddd']/method[@name='qqq0071qqqq' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
			[global::Android.Runtime.Register ("qqq0071qqqq", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetQqq0071qqqq_Ljava_lang_String_CCHandler")]
			public override unsafe string Qqq0071qqqq (string p0, char p1, char p2)
			{
				// Calls oddodod$oddoddd's Java implementation of the method that Ooooodd declares
				// abstract.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Slots for String, char and char, in that order.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Virtual for an exact Oddoddd, non-virtual on its Java class for a managed
					// subclass, which prevents recursion through base calls.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("qqq0071qqqq.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Returns a managed copy of the result and releases the returned local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument reference on every path out of the try.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oddoodd']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$oddoodd", DoNotGenerateAcw=true)]
		public partial class Oddoodd : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oododdd {

			/// <java-name>
			/// q0071007100710071q00710071
			/// </java-name>
			[global::Android.Runtime.Register ("q0071007100710071q00710071")]
			public static int Q0071007100710071q00710071 {
				get {
					// Reads a static int of oddodod$oddoodd through Oddoodd's members.
					return _members.StaticFields.GetInt32Value ("q0071007100710071q00710071.I");
				}
				set {
					// Writes that Java static int directly.
					_members.StaticFields.SetValue ("q0071007100710071q00710071.I", value);
				}
			}

			/// <java-name>
			/// q0071qqq007100710071
			/// </java-name>
			[global::Android.Runtime.Register ("q0071qqq007100710071")]
			public static int Q0071qqq007100710071 {
				get {
					// Fresh Java read on each get, using the cached field ID.
					return _members.StaticFields.GetInt32Value ("q0071qqq007100710071.I");
				}
				set {
					// Sets the Java field; the .I suffix fixes its type as int.
					_members.StaticFields.SetValue ("q0071qqq007100710071.I", value);
				}
			}

			/// <java-name>
			/// qqq0071q007100710071
			/// </java-name>
			[global::Android.Runtime.Register ("qqq0071q007100710071")]
			public static int Qqq0071q007100710071 {
				get {
					// Static int getter on Oddoodd's Java class.
					return _members.StaticFields.GetInt32Value ("qqq0071q007100710071.I");
				}
				set {
					// Updates the Java static int in place.
					_members.StaticFields.SetValue ("qqq0071q007100710071.I", value);
				}
			}

			/// <java-name>
			/// qqqqq007100710071
			/// </java-name>
			[global::Android.Runtime.Register ("qqqqq007100710071")]
			public static int Qqqqq007100710071 {
				get {
					// Reads another Java static int of oddodod$oddoodd.
					return _members.StaticFields.GetInt32Value ("qqqqq007100710071.I");
				}
				set {
					// Writes it without any range check.
					_members.StaticFields.SetValue ("qqqqq007100710071.I", value);
				}
			}
			/// <summary>
			/// Hides Oododdd's class_ref with the handle of oddodod$oddoodd.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Oddoodd's members, used by inherited Java.Lang.Object code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Handle for non-virtual calls when the instance is a managed subclass of Oddoodd.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Oddoodd), the threshold for choosing virtual dispatch.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object with the given ownership rule.
			/// </summary>
			protected Oddoodd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Oddoodd to oddodod$oddoodd and caches its member IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$oddoodd", typeof (Oddoodd));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oddoodd']/constructor[@name='oddodod.oddoodd' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Oddoodd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops when a Java peer already exists, to avoid creating a second one.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for GetType(), so that managed subclasses get their own
				// Java type.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the local reference as this object's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the ()V construction; it must come after SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oddoodd']/method[@name='q00710071qq007100710071' and count(parameter)=0]"
			[global::Android.Runtime.Register ("q00710071qq007100710071", "()I", "")]
			public static unsafe int Q00710071qq007100710071 ()
			{
				// No-argument static int method of oddodod$oddoodd.
				return _members.StaticMethods.InvokeInt32Method ("q00710071qq007100710071.()I", null);
			}
			/// <summary>
			/// Keeps the q00710071qqqqq callback delegate reachable.
			/// </summary>
			static global::System.Delegate? cb_q00710071qqqqq_Ljava_lang_String_C;
#pragma warning disable 0169

			/// <summary>
			/// Found through the Register attribute below. Creates the callback delegate once and
			/// then returns the cached one.
			/// </summary>
			static global::System.Delegate GetQ00710071qqqqq_Ljava_lang_String_CHandler ()
			{
				// Wraps n_Q00710071qqqqq_Ljava_lang_String_C so that exceptions are carried back
				// to Java.
				if (cb_q00710071qqqqq_Ljava_lang_String_C == null)
					cb_q00710071qqqqq_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Q00710071qqqqq_Ljava_lang_String_C);
				return cb_q00710071qqqqq_Ljava_lang_String_C;
			}

			/// <summary>
			/// Java reaches this when q00710071qqqqq runs on a Java object backed by a managed
			/// subclass of Oddoodd.
			/// </summary>
			static IntPtr n_Q00710071qqqqq_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Gets the managed peer without owning the receiver reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oddoodd __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oddoodd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Managed copy of the string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Calls the most derived override and hands its result to Java as a new local
				// reference.
				return JNIEnv.NewString (  __this.Q00710071qqqqq (p0, p1)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oddoodd']/method[@name='q00710071qqqqq' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
			[global::Android.Runtime.Register ("q00710071qqqqq", "(Ljava/lang/String;C)Ljava/lang/String;", "GetQ00710071qqqqq_Ljava_lang_String_CHandler")]
			public override unsafe string Q00710071qqqqq (string p0, char p1)
			{
				// Calls oddodod$oddoodd's Java implementation of the method that Oododdd declares
				// abstract.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two slots, String and char.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual when this is exactly Oddoodd; non-virtual on Oddoodd's Java class
					// for managed subclasses.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("q00710071qqqqq.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Copies the result and deletes its local reference; a null result gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases p0's reference even when the call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oddoodd']/method[@name='qq0071qq007100710071' and count(parameter)=0]"
			[global::Android.Runtime.Register ("qq0071qq007100710071", "()I", "")]
			public static unsafe int Qq0071qq007100710071 ()
			{
				// Another no-argument static int call on oddodod$oddoodd.
				return _members.StaticMethods.InvokeInt32Method ("qq0071qq007100710071.()I", null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ododddd']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$ododddd", DoNotGenerateAcw=true)]
		public partial class Ododddd : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oododdd {

			/// <java-name>
			/// e006500650065ee0065e
			/// </java-name>
			[global::Android.Runtime.Register ("e006500650065ee0065e")]
			public static int E006500650065ee0065e {
				get {
					// Reads a static int of oddodod$ododddd through Ododddd's members.
					return _members.StaticFields.GetInt32Value ("e006500650065ee0065e.I");
				}
				set {
					// Writes that Java static int directly.
					_members.StaticFields.SetValue ("e006500650065ee0065e.I", value);
				}
			}

			/// <java-name>
			/// e0065e0065ee0065e
			/// </java-name>
			[global::Android.Runtime.Register ("e0065e0065ee0065e")]
			public static int E0065e0065ee0065e {
				get {
					// Java static int getter; each read is one JNI call.
					return _members.StaticFields.GetInt32Value ("e0065e0065ee0065e.I");
				}
				set {
					// Sets the Java field in place.
					_members.StaticFields.SetValue ("e0065e0065ee0065e.I", value);
				}
			}

			/// <java-name>
			/// ee00650065ee0065e
			/// </java-name>
			[global::Android.Runtime.Register ("ee00650065ee0065e")]
			public static int Ee00650065ee0065e {
				get {
					// Reads another static int from Ododddd's Java class.
					return _members.StaticFields.GetInt32Value ("ee00650065ee0065e.I");
				}
				set {
					// Stores value in the Java static.
					_members.StaticFields.SetValue ("ee00650065ee0065e.I", value);
				}
			}

			/// <java-name>
			/// eee0065ee0065e
			/// </java-name>
			[global::Android.Runtime.Register ("eee0065ee0065e")]
			public static int Eee0065ee0065e {
				get {
					// Fresh read of a Java static int on every access.
					return _members.StaticFields.GetInt32Value ("eee0065ee0065e.I");
				}
				set {
					// Writes the Java static int with no check.
					_members.StaticFields.SetValue ("eee0065ee0065e.I", value);
				}
			}
			/// <summary>
			/// Hides Oododdd's class_ref with oddodod$ododddd's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Ododddd's members, so base-class code resolves names here.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle for non-virtual calls on behalf of managed subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Ododddd), the type that decides between virtual and non-virtual dispatch.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object under the given ownership rule.
			/// </summary>
			protected Ododddd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Ododddd to oddodod$ododddd and caches its IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$ododddd", typeof (Ododddd));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ododddd']/constructor[@name='oddodod.ododddd' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Ododddd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached to this peer.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for the runtime type, which may be a managed subclass.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new local reference as this object's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the ()V construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ododddd']/method[@name='e0065ee0065e0065e' and count(parameter)=0]"
			[global::Android.Runtime.Register ("e0065ee0065e0065e", "()I", "")]
			public static unsafe int E0065ee0065e0065e ()
			{
				// Argument-free static int call on oddodod$ododddd.
				return _members.StaticMethods.InvokeInt32Method ("e0065ee0065e0065e.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ododddd']/method[@name='eeee0065e0065e' and count(parameter)=0]"
			[global::Android.Runtime.Register ("eeee0065e0065e", "()I", "")]
			public static unsafe int Eeee0065e0065e ()
			{
				// Another static int call with no arguments and its own cached method ID.
				return _members.StaticMethods.InvokeInt32Method ("eeee0065e0065e.()I", null);
			}
			/// <summary>
			/// Keeps the callback delegate for q00710071qqqqq alive.
			/// </summary>
			static global::System.Delegate? cb_q00710071qqqqq_Ljava_lang_String_C;
#pragma warning disable 0169

			/// <summary>
			/// Named by the Register attribute on the override below; creates the delegate lazily.
			/// </summary>
			static global::System.Delegate GetQ00710071qqqqq_Ljava_lang_String_CHandler ()
			{
				// Wraps the n_ callback with exception marshaling on first use.
				if (cb_q00710071qqqqq_Ljava_lang_String_C == null)
					cb_q00710071qqqqq_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Q00710071qqqqq_Ljava_lang_String_C);
				return cb_q00710071qqqqq_Ljava_lang_String_C;
			}

			/// <summary>
			/// Entry from Java for q00710071qqqqq on a Java object backed by a managed subclass of
			/// Ododddd.
			/// </summary>
			static IntPtr n_Q00710071qqqqq_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Finds the managed peer without taking the JNI-owned reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ododddd __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ododddd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Most derived override runs; its result goes back to Java as a new local
				// reference.
				return JNIEnv.NewString (  __this.Q00710071qqqqq (p0, p1)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ododddd']/method[@name='q00710071qqqqq' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
			[global::Android.Runtime.Register ("q00710071qqqqq", "(Ljava/lang/String;C)Ljava/lang/String;", "GetQ00710071qqqqq_Ljava_lang_String_CHandler")]
			public override unsafe string Q00710071qqqqq (string p0, char p1)
			{
				// Calls oddodod$ododddd's Java implementation of Oododdd's abstract method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Slots for String and char.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual for an exact Ododddd and non-virtual for managed subclasses, so base
					// calls from an override stay on the Java side.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("q00710071qqqqq.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Returns a managed copy of the result and frees its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument reference on both exit paths.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ododdod']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$ododdod", DoNotGenerateAcw=true)]
		public partial class Ododdod : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oododdd {

			/// <java-name>
			/// q0071qq00710071q0071
			/// </java-name>
			[global::Android.Runtime.Register ("q0071qq00710071q0071")]
			public static int Q0071qq00710071q0071 {
				get {
					// Reads a static int of oddodod$ododdod through Ododdod's members.
					return _members.StaticFields.GetInt32Value ("q0071qq00710071q0071.I");
				}
				set {
					// Writes that Java static int directly.
					_members.StaticFields.SetValue ("q0071qq00710071q0071.I", value);
				}
			}

			/// <java-name>
			/// qq0071q00710071q0071
			/// </java-name>
			[global::Android.Runtime.Register ("qq0071q00710071q0071")]
			public static int Qq0071q00710071q0071 {
				get {
					// Another Java static int getter, with its field ID cached.
					return _members.StaticFields.GetInt32Value ("qq0071q00710071q0071.I");
				}
				set {
					// Sets the Java static in place.
					_members.StaticFields.SetValue ("qq0071q00710071q0071.I", value);
				}
			}

			/// <java-name>
			/// qqqq00710071q0071
			/// </java-name>
			[global::Android.Runtime.Register ("qqqq00710071q0071")]
			public static int Qqqq00710071q0071 {
				get {
					// Reads the Java static int on every access.
					return _members.StaticFields.GetInt32Value ("qqqq00710071q0071.I");
				}
				set {
					// Writes the Java static int.
					_members.StaticFields.SetValue ("qqqq00710071q0071.I", value);
				}
			}
			/// <summary>
			/// Hides Oododdd's class_ref with the handle of oddodod$ododdod.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Ododdod's members for inherited Java.Lang.Object code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Handle used for non-virtual calls when the instance is a managed subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Ododdod), the dispatch threshold.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object.
			/// </summary>
			protected Ododdod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Ododdod to oddodod$ododdod and caches its member IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$ododdod", typeof (Ododdod));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ododdod']/constructor[@name='oddodod.ododdod' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Ododdod () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if the Java peer already exists.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for GetType().
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the local reference as the handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the ()V construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ododdod']/method[@name='q007100710071q0071q0071' and count(parameter)=0]"
			[global::Android.Runtime.Register ("q007100710071q0071q0071", "()I", "")]
			public static unsafe int Q007100710071q0071q0071 ()
			{
				// No-argument static int method of oddodod$ododdod.
				return _members.StaticMethods.InvokeInt32Method ("q007100710071q0071q0071.()I", null);
			}
			/// <summary>
			/// Keeps the q00710071qqqqq callback delegate reachable from a static root.
			/// </summary>
			static global::System.Delegate? cb_q00710071qqqqq_Ljava_lang_String_C;
#pragma warning disable 0169

			/// <summary>
			/// The runtime finds this through the Register attribute and calls it when binding the
			/// Java method to a managed subclass.
			/// </summary>
			static global::System.Delegate GetQ00710071qqqqq_Ljava_lang_String_CHandler ()
			{
				// Lazily wraps n_Q00710071qqqqq_Ljava_lang_String_C with exception marshaling.
				if (cb_q00710071qqqqq_Ljava_lang_String_C == null)
					cb_q00710071qqqqq_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Q00710071qqqqq_Ljava_lang_String_C);
				return cb_q00710071qqqqq_Ljava_lang_String_C;
			}

			/// <summary>
			/// Java enters here when q00710071qqqqq is called on a Java object whose peer derives
			/// from Ododdod.
			/// </summary>
			static IntPtr n_Q00710071qqqqq_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Peer lookup without ownership of the receiver reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ododdod __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ododdod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Managed copy of the string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the most derived override and returns a new local string reference to Java.
				return JNIEnv.NewString (  __this.Q00710071qqqqq (p0, p1)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ododdod']/method[@name='q00710071qqqqq' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
			[global::Android.Runtime.Register ("q00710071qqqqq", "(Ljava/lang/String;C)Ljava/lang/String;", "GetQ00710071qqqqq_Ljava_lang_String_CHandler")]
			public override unsafe string Q00710071qqqqq (string p0, char p1)
			{
				// Calls oddodod$ododdod's Java implementation of Oododdd's abstract method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// String and char slots, in Java parameter order.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual or non-virtual dispatch chosen from this's runtime type against
					// Ododdod.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("q00710071qqqqq.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts the result and frees its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases p0's local reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odododd']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$odododd", DoNotGenerateAcw=true)]
		public partial class Odododd : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oododdd {

			/// <java-name>
			/// q00710071q0071007100710071
			/// </java-name>
			[global::Android.Runtime.Register ("q00710071q0071007100710071")]
			public static int Q00710071q0071007100710071 {
				get {
					// Reads a static int of oddodod$odododd through Odododd's members.
					return _members.StaticFields.GetInt32Value ("q00710071q0071007100710071.I");
				}
				set {
					// Writes that Java static int directly.
					_members.StaticFields.SetValue ("q00710071q0071007100710071.I", value);
				}
			}

			/// <java-name>
			/// q0071qq0071007100710071
			/// </java-name>
			[global::Android.Runtime.Register ("q0071qq0071007100710071")]
			public static int Q0071qq0071007100710071 {
				get {
					// Another Java static int read with a cached field ID.
					return _members.StaticFields.GetInt32Value ("q0071qq0071007100710071.I");
				}
				set {
					// Sets the Java static in place.
					_members.StaticFields.SetValue ("q0071qq0071007100710071.I", value);
				}
			}

			/// <java-name>
			/// qqq00710071007100710071
			/// </java-name>
			[global::Android.Runtime.Register ("qqq00710071007100710071")]
			public static int Qqq00710071007100710071 {
				get {
					// Reads a further static int of oddodod$odododd.
					return _members.StaticFields.GetInt32Value ("qqq00710071007100710071.I");
				}
				set {
					// Writes that Java static int.
					_members.StaticFields.SetValue ("qqq00710071007100710071.I", value);
				}
			}
			/// <summary>
			/// Hides Oododdd's class_ref with oddodod$odododd's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Odododd's members, so inherited code resolves names against its Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle for non-virtual calls on behalf of managed subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Odododd), the threshold for virtual dispatch.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object under the given ownership rule.
			/// </summary>
			protected Odododd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Odododd to oddodod$odododd and caches its IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$odododd", typeof (Odododd));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odododd']/constructor[@name='oddodod.odododd' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Odododd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a handle is already attached.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for the runtime type.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the local reference as the handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the ()V construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			/// <summary>
			/// Keeps the q00710071qqqqq callback delegate alive while Java may call it.
			/// </summary>
			static global::System.Delegate? cb_q00710071qqqqq_Ljava_lang_String_C;
#pragma warning disable 0169

			/// <summary>
			/// Named in the Register attribute on the override below; builds the delegate once.
			/// </summary>
			static global::System.Delegate GetQ00710071qqqqq_Ljava_lang_String_CHandler ()
			{
				// Wraps the n_ callback so that exceptions reach Java as Java exceptions.
				if (cb_q00710071qqqqq_Ljava_lang_String_C == null)
					cb_q00710071qqqqq_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Q00710071qqqqq_Ljava_lang_String_C);
				return cb_q00710071qqqqq_Ljava_lang_String_C;
			}

			/// <summary>
			/// Java calls this for q00710071qqqqq on a Java object backed by a managed subclass of
			/// Odododd.
			/// </summary>
			static IntPtr n_Q00710071qqqqq_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Resolves the managed peer without owning the receiver reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Odododd __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Odododd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Calls the most derived override and returns its result to Java as a new local
				// reference.
				return JNIEnv.NewString (  __this.Q00710071qqqqq (p0, p1)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odododd']/method[@name='q00710071qqqqq' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
			[global::Android.Runtime.Register ("q00710071qqqqq", "(Ljava/lang/String;C)Ljava/lang/String;", "GetQ00710071qqqqq_Ljava_lang_String_CHandler")]
			public override unsafe string Q00710071qqqqq (string p0, char p1)
			{
				// Calls oddodod$odododd's Java implementation of Oododdd's abstract method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Slots for String then char.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual for an exact Odododd, non-virtual on its Java class for managed
					// subclasses.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("q00710071qqqqq.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Managed copy of the result; its local reference is deleted.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees p0's reference on every exit.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odododd']/method[@name='q0071q00710071007100710071' and count(parameter)=0]"
			[global::Android.Runtime.Register ("q0071q00710071007100710071", "()I", "")]
			public static unsafe int Q0071q00710071007100710071 ()
			{
				// No-argument static int method of oddodod$odododd.
				return _members.StaticMethods.InvokeInt32Method ("q0071q00710071007100710071.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odododd']/method[@name='qq0071q0071007100710071' and count(parameter)=0]"
			[global::Android.Runtime.Register ("qq0071q0071007100710071", "()I", "")]
			public static unsafe int Qq0071q0071007100710071 ()
			{
				// A second argument-free static int call of Odododd.
				return _members.StaticMethods.InvokeInt32Method ("qq0071q0071007100710071.()I", null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odooddd']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$odooddd", DoNotGenerateAcw=true)]
		public partial class Odooddd : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooooodd {

			/// <java-name>
			/// e0065eee0065ee
			/// </java-name>
			[global::Android.Runtime.Register ("e0065eee0065ee")]
			public static int E0065eee0065ee {
				get {
					// Reads a static int of oddodod$odooddd through Odooddd's members.
					return _members.StaticFields.GetInt32Value ("e0065eee0065ee.I");
				}
				set {
					// Writes that Java static int directly.
					_members.StaticFields.SetValue ("e0065eee0065ee.I", value);
				}
			}

			/// <java-name>
			/// ee00650065e0065ee
			/// </java-name>
			[global::Android.Runtime.Register ("ee00650065e0065ee")]
			public static int Ee00650065e0065ee {
				get {
					// Another Java static int read on each access.
					return _members.StaticFields.GetInt32Value ("ee00650065e0065ee.I");
				}
				set {
					// Sets the Java static in place.
					_members.StaticFields.SetValue ("ee00650065e0065ee.I", value);
				}
			}

			/// <java-name>
			/// eee0065e0065ee
			/// </java-name>
			[global::Android.Runtime.Register ("eee0065e0065ee")]
			public static int Eee0065e0065ee {
				get {
					// Reads a further Java static int of Odooddd.
					return _members.StaticFields.GetInt32Value ("eee0065e0065ee.I");
				}
				set {
					// Writes the Java static int without any check.
					_members.StaticFields.SetValue ("eee0065e0065ee.I", value);
				}
			}
			/// <summary>
			/// Hides Ooooodd's class_ref with the handle of oddodod$odooddd.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Odooddd's members for inherited Java.Lang.Object code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Handle used for non-virtual calls made on behalf of managed subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Odooddd), the dispatch threshold.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object.
			/// </summary>
			protected Odooddd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Odooddd to oddodod$odooddd and caches its IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$odooddd", typeof (Odooddd));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odooddd']/constructor[@name='oddodod.odooddd' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Odooddd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the Java peer already exists.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for GetType().
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the local reference as this peer's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the ()V construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odooddd']/method[@name='e006500650065e0065ee' and count(parameter)=0]"
			[global::Android.Runtime.Register ("e006500650065e0065ee", "()I", "")]
			public static unsafe int E006500650065e0065ee ()
			{
				// No-argument static int method of oddodod$odooddd.
				return _members.StaticMethods.InvokeInt32Method ("e006500650065e0065ee.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odooddd']/method[@name='e00650065ee0065ee' and count(parameter)=0]"
			[global::Android.Runtime.Register ("e00650065ee0065ee", "()I", "")]
			public static unsafe int E00650065ee0065ee ()
			{
				// Another no-argument static int call of Odooddd.
				return _members.StaticMethods.InvokeInt32Method ("e00650065ee0065ee.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odooddd']/method[@name='e0065e0065e0065ee' and count(parameter)=0]"
			[global::Android.Runtime.Register ("e0065e0065e0065ee", "()I", "")]
			public static unsafe int E0065e0065e0065ee ()
			{
				// A third argument-free static int call, each with its own cached method ID.
				return _members.StaticMethods.InvokeInt32Method ("e0065e0065e0065ee.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odooddd']/method[@name='ee0065ee0065ee' and count(parameter)=0]"
			[global::Android.Runtime.Register ("ee0065ee0065ee", "()I", "")]
			public static unsafe int Ee0065ee0065ee ()
			{
				// A fourth no-argument static int call on Odooddd's Java class.
				return _members.StaticMethods.InvokeInt32Method ("ee0065ee0065ee.()I", null);
			}
			/// <summary>
			/// Keeps the qqq0071qqqq callback delegate reachable.
			/// </summary>
			static global::System.Delegate? cb_qqq0071qqqq_Ljava_lang_String_CC;
#pragma warning disable 0169

			/// <summary>
			/// Found through the Register attribute below; creates the callback delegate on first
			/// request.
			/// </summary>
			static global::System.Delegate GetQqq0071qqqq_Ljava_lang_String_CCHandler ()
			{
				// Wraps n_Qqq0071qqqq_Ljava_lang_String_CC with exception marshaling.
				if (cb_qqq0071qqqq_Ljava_lang_String_CC == null)
					cb_qqq0071qqqq_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Qqq0071qqqq_Ljava_lang_String_CC);
				return cb_qqq0071qqqq_Ljava_lang_String_CC;
			}

			/// <summary>
			/// Java reaches this for qqq0071qqqq on a Java object backed by a managed subclass of
			/// Odooddd.
			/// </summary>
			static IntPtr n_Qqq0071qqqq_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Gets the managed peer without taking over JNI's reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Odooddd __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Odooddd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Managed copy of the Java string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the most derived override and returns a new local string reference.
				return JNIEnv.NewString (  __this.Qqq0071qqqq (p0, p1, p2)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odooddd']/method[@name='qqq0071qqqq' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
			[global::Android.Runtime.Register ("qqq0071qqqq", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetQqq0071qqqq_Ljava_lang_String_CCHandler")]
			public override unsafe string Qqq0071qqqq (string p0, char p1, char p2)
			{
				// Calls oddodod$odooddd's Java implementation of Ooooodd's abstract method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Three slots: String, char, char.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Virtual for an exact Odooddd, non-virtual for managed subclasses, so base
					// calls reach Java.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("qqq0071qqqq.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Converts the result and frees its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases p0's local reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odooodd']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$odooodd", DoNotGenerateAcw=true)]
		public partial class Odooodd : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooooodd {

			/// <java-name>
			/// q007100710071qq00710071
			/// </java-name>
			[global::Android.Runtime.Register ("q007100710071qq00710071")]
			public static int Q007100710071qq00710071 {
				get {
					// Reads a static int of oddodod$odooodd through Odooodd's members.
					return _members.StaticFields.GetInt32Value ("q007100710071qq00710071.I");
				}
				set {
					// Writes that Java static int directly.
					_members.StaticFields.SetValue ("q007100710071qq00710071.I", value);
				}
			}

			/// <java-name>
			/// q0071qq0071q00710071
			/// </java-name>
			[global::Android.Runtime.Register ("q0071qq0071q00710071")]
			public static int Q0071qq0071q00710071 {
				get {
					// Another fresh Java static int read.
					return _members.StaticFields.GetInt32Value ("q0071qq0071q00710071.I");
				}
				set {
					// Sets the Java static in place.
					_members.StaticFields.SetValue ("q0071qq0071q00710071.I", value);
				}
			}

			/// <java-name>
			/// qq00710071qq00710071
			/// </java-name>
			[global::Android.Runtime.Register ("qq00710071qq00710071")]
			public static int Qq00710071qq00710071 {
				get {
					// Reads a further Java static int of Odooodd.
					return _members.StaticFields.GetInt32Value ("qq00710071qq00710071.I");
				}
				set {
					// Writes it with no range check.
					_members.StaticFields.SetValue ("qq00710071qq00710071.I", value);
				}
			}

			/// <java-name>
			/// qqqq0071q00710071
			/// </java-name>
			[global::Android.Runtime.Register ("qqqq0071q00710071")]
			public static int Qqqq0071q00710071 {
				get {
					// Java static int getter using a cached field ID.
					return _members.StaticFields.GetInt32Value ("qqqq0071q00710071.I");
				}
				set {
					// Stores value in the Java static.
					_members.StaticFields.SetValue ("qqqq0071q00710071.I", value);
				}
			}
			/// <summary>
			/// Hides Ooooodd's class_ref with oddodod$odooodd's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Odooodd's members for name resolution by base-class code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle for non-virtual calls on behalf of managed subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Odooodd), the virtual-dispatch threshold.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object.
			/// </summary>
			protected Odooodd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Odooodd to oddodod$odooodd and caches its member IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$odooodd", typeof (Odooodd));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odooodd']/constructor[@name='oddodod.odooodd' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Odooodd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if a Java peer is already attached.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for the runtime type.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the ()V construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odooodd']/method[@name='qq0071q0071q00710071' and count(parameter)=0]"
			[global::Android.Runtime.Register ("qq0071q0071q00710071", "()I", "")]
			public static unsafe int Qq0071q0071q00710071 ()
			{
				// No-argument static int method of oddodod$odooodd.
				return _members.StaticMethods.InvokeInt32Method ("qq0071q0071q00710071.()I", null);
			}
			/// <summary>
			/// Keeps the qqq0071qqqq callback delegate alive.
			/// </summary>
			static global::System.Delegate? cb_qqq0071qqqq_Ljava_lang_String_CC;
#pragma warning disable 0169

			/// <summary>
			/// Named by the Register attribute below; builds and caches the delegate.
			/// </summary>
			static global::System.Delegate GetQqq0071qqqq_Ljava_lang_String_CCHandler ()
			{
				// Wraps the n_ callback with exception marshaling.
				if (cb_qqq0071qqqq_Ljava_lang_String_CC == null)
					cb_qqq0071qqqq_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Qqq0071qqqq_Ljava_lang_String_CC);
				return cb_qqq0071qqqq_Ljava_lang_String_CC;
			}

			/// <summary>
			/// Entry from Java for qqq0071qqqq on a Java object backed by a managed subclass of
			/// Odooodd.
			/// </summary>
			static IntPtr n_Qqq0071qqqq_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Peer lookup without owning the receiver reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Odooodd __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Odooodd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Calls the most derived override and hands its result to Java.
				return JNIEnv.NewString (  __this.Qqq0071qqqq (p0, p1, p2)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.odooodd']/method[@name='qqq0071qqqq' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
			[global::Android.Runtime.Register ("qqq0071qqqq", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetQqq0071qqqq_Ljava_lang_String_CCHandler")]
			public override unsafe string Qqq0071qqqq (string p0, char p1, char p2)
			{
				// Calls oddodod$odooodd's Java implementation of Ooooodd's abstract method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// String, char and char slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Virtual or non-virtual dispatch chosen from the runtime type against
					// Odooodd.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("qqq0071qqqq.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Returns a managed copy and frees the returned local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees p0's reference on both paths.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooddddd']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$ooddddd", DoNotGenerateAcw=true)]
		public partial class Ooddddd : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oododdd {

			/// <java-name>
			/// e00650065e0065e0065e
			/// </java-name>
			[global::Android.Runtime.Register ("e00650065e0065e0065e")]
			public static int E00650065e0065e0065e {
				get {
					// Reads a static int of oddodod$ooddddd through Ooddddd's members.
					return _members.StaticFields.GetInt32Value ("e00650065e0065e0065e.I");
				}
				set {
					// Writes that Java static int directly.
					_members.StaticFields.SetValue ("e00650065e0065e0065e.I", value);
				}
			}

			/// <java-name>
			/// ee006500650065e0065e
			/// </java-name>
			[global::Android.Runtime.Register ("ee006500650065e0065e")]
			public static int Ee006500650065e0065e {
				get {
					// Another Java static int getter.
					return _members.StaticFields.GetInt32Value ("ee006500650065e0065e.I");
				}
				set {
					// Sets the Java static in place.
					_members.StaticFields.SetValue ("ee006500650065e0065e.I", value);
				}
			}

			/// <java-name>
			/// ee0065e0065e0065e
			/// </java-name>
			[global::Android.Runtime.Register ("ee0065e0065e0065e")]
			public static int Ee0065e0065e0065e {
				get {
					// Fresh read of a further static int.
					return _members.StaticFields.GetInt32Value ("ee0065e0065e0065e.I");
				}
				set {
					// Writes the Java static int.
					_members.StaticFields.SetValue ("ee0065e0065e0065e.I", value);
				}
			}

			/// <java-name>
			/// eee00650065e0065e
			/// </java-name>
			[global::Android.Runtime.Register ("eee00650065e0065e")]
			public static int Eee00650065e0065e {
				get {
					// Static int read on Ooddddd's Java class.
					return _members.StaticFields.GetInt32Value ("eee00650065e0065e.I");
				}
				set {
					// Stores value in the Java static.
					_members.StaticFields.SetValue ("eee00650065e0065e.I", value);
				}
			}
			/// <summary>
			/// Hides Oododdd's class_ref with oddodod$ooddddd's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Ooddddd's members for inherited code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Handle for non-virtual calls on behalf of managed subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Ooddddd), the dispatch threshold.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object.
			/// </summary>
			protected Ooddddd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Ooddddd to oddodod$ooddddd and caches its IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$ooddddd", typeof (Ooddddd));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooddddd']/constructor[@name='oddodod.ooddddd' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Ooddddd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the Java peer already exists.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for GetType().
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the local reference as the handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the ()V construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooddddd']/method[@name='e0065e00650065e0065e' and count(parameter)=0]"
			[global::Android.Runtime.Register ("e0065e00650065e0065e", "()I", "")]
			public static unsafe int E0065e00650065e0065e ()
			{
				// No-argument static int method of oddodod$ooddddd.
				return _members.StaticMethods.InvokeInt32Method ("e0065e00650065e0065e.()I", null);
			}
			/// <summary>
			/// Keeps the q00710071qqqqq callback delegate reachable.
			/// </summary>
			static global::System.Delegate? cb_q00710071qqqqq_Ljava_lang_String_C;
#pragma warning disable 0169

			/// <summary>
			/// Found through the Register attribute below; creates the delegate once.
			/// </summary>
			static global::System.Delegate GetQ00710071qqqqq_Ljava_lang_String_CHandler ()
			{
				// Wraps n_Q00710071qqqqq_Ljava_lang_String_C so that exceptions go back to Java.
				if (cb_q00710071qqqqq_Ljava_lang_String_C == null)
					cb_q00710071qqqqq_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Q00710071qqqqq_Ljava_lang_String_C);
				return cb_q00710071qqqqq_Ljava_lang_String_C;
			}

			/// <summary>
			/// Java calls this for q00710071qqqqq on a Java object backed by a managed subclass of
			/// Ooddddd.
			/// </summary>
			static IntPtr n_Q00710071qqqqq_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Resolves the managed peer without owning the reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooddddd __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooddddd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Managed copy of the string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Most derived override runs; its result goes to Java as a new local reference.
				return JNIEnv.NewString (  __this.Q00710071qqqqq (p0, p1)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooddddd']/method[@name='q00710071qqqqq' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
			[global::Android.Runtime.Register ("q00710071qqqqq", "(Ljava/lang/String;C)Ljava/lang/String;", "GetQ00710071qqqqq_Ljava_lang_String_CHandler")]
			public override unsafe string Q00710071qqqqq (string p0, char p1)
			{
				// Calls oddodod$ooddddd's Java implementation of Oododdd's abstract method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// String and char slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual for an exact Ooddddd, non-virtual for managed subclasses.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("q00710071qqqqq.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts the result and deletes its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees p0's reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oodddod']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$oodddod", DoNotGenerateAcw=true)]
		public partial class Oodddod : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooooodd {

			/// <java-name>
			/// q00710071007100710071q0071
			/// </java-name>
			[global::Android.Runtime.Register ("q00710071007100710071q0071")]
			public static int Q00710071007100710071q0071 {
				get {
					// Reads a static int of oddodod$oodddod through Oodddod's members.
					return _members.StaticFields.GetInt32Value ("q00710071007100710071q0071.I");
				}
				set {
					// Writes that Java static int directly.
					_members.StaticFields.SetValue ("q00710071007100710071q0071.I", value);
				}
			}

			/// <java-name>
			/// q0071q007100710071q0071
			/// </java-name>
			[global::Android.Runtime.Register ("q0071q007100710071q0071")]
			public static int Q0071q007100710071q0071 {
				get {
					// Another fresh Java static int read.
					return _members.StaticFields.GetInt32Value ("q0071q007100710071q0071.I");
				}
				set {
					// Sets the Java static in place.
					_members.StaticFields.SetValue ("q0071q007100710071q0071.I", value);
				}
			}

			/// <java-name>
			/// qq0071007100710071q0071
			/// </java-name>
			[global::Android.Runtime.Register ("qq0071007100710071q0071")]
			public static int Qq0071007100710071q0071 {
				get {
					// Reads a further static int of Oodddod.
					return _members.StaticFields.GetInt32Value ("qq0071007100710071q0071.I");
				}
				set {
					// Writes it without any check.
					_members.StaticFields.SetValue ("qq0071007100710071q0071.I", value);
				}
			}

			/// <java-name>
			/// qqq007100710071q0071
			/// </java-name>
			[global::Android.Runtime.Register ("qqq007100710071q0071")]
			public static int Qqq007100710071q0071 {
				get {
					// Java static int getter with a cached field ID.
					return _members.StaticFields.GetInt32Value ("qqq007100710071q0071.I");
				}
				set {
					// Stores value in the Java static.
					_members.StaticFields.SetValue ("qqq007100710071q0071.I", value);
				}
			}
			/// <summary>
			/// Hides Ooooodd's class_ref with oddodod$oodddod's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Oodddod's members for name resolution by inherited code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle for non-virtual calls on behalf of managed subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Oodddod), the virtual-dispatch threshold.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object.
			/// </summary>
			protected Oodddod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Oodddod to oddodod$oodddod and caches its IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$oodddod", typeof (Oodddod));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oodddod']/constructor[@name='oddodod.oodddod' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Oodddod () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if the Java peer already exists.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for the runtime type.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the ()V construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oodddod']/method[@name='q00710071q00710071q0071' and count(parameter)=0]"
			[global::Android.Runtime.Register ("q00710071q00710071q0071", "()I", "")]
			public static unsafe int Q00710071q00710071q0071 ()
			{
				// No-argument static int method of oddodod$oodddod.
				return _members.StaticMethods.InvokeInt32Method ("q00710071q00710071q0071.()I", null);
			}
			/// <summary>
			/// Keeps the qqq0071qqqq callback delegate alive.
			/// </summary>
			static global::System.Delegate? cb_qqq0071qqqq_Ljava_lang_String_CC;
#pragma warning disable 0169

			/// <summary>
			/// Named by the Register attribute below; builds the delegate lazily.
			/// </summary>
			static global::System.Delegate GetQqq0071qqqq_Ljava_lang_String_CCHandler ()
			{
				// Wraps the n_ callback with exception marshaling.
				if (cb_qqq0071qqqq_Ljava_lang_String_CC == null)
					cb_qqq0071qqqq_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Qqq0071qqqq_Ljava_lang_String_CC);
				return cb_qqq0071qqqq_Ljava_lang_String_CC;
			}

			/// <summary>
			/// Java enters here for qqq0071qqqq on a Java object backed by a managed subclass of
			/// Oodddod.
			/// </summary>
			static IntPtr n_Qqq0071qqqq_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Finds the managed peer without taking the reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oodddod __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oodddod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the most derived override and returns a new local string reference.
				return JNIEnv.NewString (  __this.Qqq0071qqqq (p0, p1, p2)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oodddod']/method[@name='qqq0071qqqq' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
			[global::Android.Runtime.Register ("qqq0071qqqq", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetQqq0071qqqq_Ljava_lang_String_CCHandler")]
			public override unsafe string Qqq0071qqqq (string p0, char p1, char p2)
			{
				// Calls oddodod$oodddod's Java implementation of Ooooodd's abstract method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Slots for String, char and char.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Virtual or non-virtual, chosen from this's runtime type against Oodddod.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("qqq0071qqqq.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Managed copy of the result; its reference is freed.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases p0's reference even if the call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oodddod']/method[@name='qqqqqq00710071' and count(parameter)=0]"
			[global::Android.Runtime.Register ("qqqqqq00710071", "()I", "")]
			public static unsafe int Qqqqqq00710071 ()
			{
				// Another no-argument static int call on oddodod$oodddod.
				return _members.StaticMethods.InvokeInt32Method ("qqqqqq00710071.()I", null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooddodd']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$ooddodd", DoNotGenerateAcw=true)]
		public partial class Ooddodd : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oododdd {

			/// <java-name>
			/// e00650065eeeee
			/// </java-name>
			[global::Android.Runtime.Register ("e00650065eeeee")]
			public static int E00650065eeeee {
				get {
					// Reads a static int of oddodod$ooddodd through Ooddodd's members.
					return _members.StaticFields.GetInt32Value ("e00650065eeeee.I");
				}
				set {
					// Writes that Java static int directly.
					_members.StaticFields.SetValue ("e00650065eeeee.I", value);
				}
			}

			/// <java-name>
			/// e0065eeeeee
			/// </java-name>
			[global::Android.Runtime.Register ("e0065eeeeee")]
			public static int E0065eeeeee {
				get {
					// Another fresh Java static int read.
					return _members.StaticFields.GetInt32Value ("e0065eeeeee.I");
				}
				set {
					// Sets the Java static in place.
					_members.StaticFields.SetValue ("e0065eeeeee.I", value);
				}
			}

			/// <java-name>
			/// qq007100710071007100710071
			/// </java-name>
			[global::Android.Runtime.Register ("qq007100710071007100710071")]
			public static int Qq007100710071007100710071 {
				get {
					// Reads a further static int of Ooddodd; its name follows a different pattern
					// from the two above, but it is read the same way.
					return _members.StaticFields.GetInt32Value ("qq007100710071007100710071.I");
				}
				set {
					// Writes that Java static int.
					_members.StaticFields.SetValue ("qq007100710071007100710071.I", value);
				}
			}
			/// <summary>
			/// Hides Oododdd's class_ref with oddodod$ooddodd's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Ooddodd's members for inherited Java.Lang.Object code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Handle for non-virtual calls on behalf of managed subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Ooddodd), the dispatch threshold.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object.
			/// </summary>
			protected Ooddodd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Ooddodd to oddodod$ooddodd and caches its IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$ooddodd", typeof (Ooddodd));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooddodd']/constructor[@name='oddodod.ooddodd' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Ooddodd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for GetType().
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the local reference as the handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the ()V construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooddodd']/method[@name='ee0065eeeee' and count(parameter)=0]"
			[global::Android.Runtime.Register ("ee0065eeeee", "()I", "")]
			public static unsafe int Ee0065eeeee ()
			{
				// No-argument static int method of oddodod$ooddodd.
				return _members.StaticMethods.InvokeInt32Method ("ee0065eeeee.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooddodd']/method[@name='eee0065eeee' and count(parameter)=0]"
			[global::Android.Runtime.Register ("eee0065eeee", "()I", "")]
			public static unsafe int Eee0065eeee ()
			{
				// A second argument-free static int call of Ooddodd.
				return _members.StaticMethods.InvokeInt32Method ("eee0065eeee.()I", null);
			}
			/// <summary>
			/// Keeps the q00710071qqqqq callback delegate reachable.
			/// </summary>
			static global::System.Delegate? cb_q00710071qqqqq_Ljava_lang_String_C;
#pragma warning disable 0169

			/// <summary>
			/// Found through the Register attribute below; creates the delegate once.
			/// </summary>
			static global::System.Delegate GetQ00710071qqqqq_Ljava_lang_String_CHandler ()
			{
				// Wraps the n_ callback so that managed exceptions become Java exceptions.
				if (cb_q00710071qqqqq_Ljava_lang_String_C == null)
					cb_q00710071qqqqq_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Q00710071qqqqq_Ljava_lang_String_C);
				return cb_q00710071qqqqq_Ljava_lang_String_C;
			}

			/// <summary>
			/// Java calls this for q00710071qqqqq on a Java object backed by a managed subclass of
			/// Ooddodd.
			/// </summary>
			static IntPtr n_Q00710071qqqqq_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Peer lookup without owning the receiver reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooddodd __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooddodd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Managed copy of the string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Most derived override runs; its result returns to Java as a new local reference.
				return JNIEnv.NewString (  __this.Q00710071qqqqq (p0, p1)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooddodd']/method[@name='q00710071qqqqq' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
			[global::Android.Runtime.Register ("q00710071qqqqq", "(Ljava/lang/String;C)Ljava/lang/String;", "GetQ00710071qqqqq_Ljava_lang_String_CHandler")]
			public override unsafe string Q00710071qqqqq (string p0, char p1)
			{
				// Calls oddodod$ooddodd's Java implementation of Oododdd's abstract method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// String and char slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual for an exact Ooddodd, non-virtual for managed subclasses.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("q00710071qqqqq.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts the result and frees its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees p0's reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oododdd']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$oododdd", DoNotGenerateAcw=true)]
		public abstract partial class Oododdd : global::Java.Lang.Object {
			/// <summary>
			/// Base-level cache of the q00710071qqqqq callback delegate. Each subclass above keeps
			/// its own cache for the same Java method.
			/// </summary>
			static global::System.Delegate? cb_q00710071qqqqq_Ljava_lang_String_C;
#pragma warning disable 0169

			/// <summary>
			/// Lets a managed class that derives straight from Oododdd have its Java method bound
			/// to managed code; the runtime finds it by the name in the Register attribute on the
			/// abstract method.
			/// </summary>
			static global::System.Delegate GetQ00710071qqqqq_Ljava_lang_String_CHandler ()
			{
				// Wraps the n_ callback with exception marshaling on first request.
				if (cb_q00710071qqqqq_Ljava_lang_String_C == null)
					cb_q00710071qqqqq_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Q00710071qqqqq_Ljava_lang_String_C);
				return cb_q00710071qqqqq_Ljava_lang_String_C;
			}

			/// <summary>
			/// Java enters here when q00710071qqqqq runs on a Java object whose managed peer
			/// derives directly from Oododdd.
			/// </summary>
			static IntPtr n_Q00710071qqqqq_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Resolves the peer as Oododdd without taking over the reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oododdd __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oododdd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// The abstract method dispatches to the concrete managed override, whose result
				// goes back to Java as a new local reference.
				return JNIEnv.NewString (  __this.Q00710071qqqqq (p0, p1)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oododdd']/method[@name='q00710071qqqqq' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
			[global::Android.Runtime.Register ("q00710071qqqqq", "(Ljava/lang/String;C)Ljava/lang/String;", "GetQ00710071qqqqq_Ljava_lang_String_CHandler")]
			public abstract string Q00710071qqqqq (string p0, char p1);
			/// <summary>
			/// Handle of oddodod$oododdd; new hides the inherited member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Oododdd's own members, used by Java.Lang.Object code on its behalf.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle for non-virtual calls. Since the class is abstract, a managed instance
			/// is always of some subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Oododdd), which no instance matches exactly because the class is abstract.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object for subclasses and for OododddInvoker.
			/// </summary>
			protected Oododdd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Oododdd to oddodod$oododdd and caches its member IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$oododdd", typeof (Oododdd));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oododdd']/constructor[@name='oddodod.oododdd' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Oododdd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;
				// GetType() is always a subclass here, so the Java object is created from that
				// subclass's Java type.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the local reference as the handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the ()V construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$oododdd", DoNotGenerateAcw=true)]
		internal class OododddInvoker : Oododdd {
			/// <summary>
			/// The only constructor takes a handle, so this class wraps existing Java objects and
			/// never creates one.
			/// </summary>
			public OododddInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the invoker's own members, built just below.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// typeof (OododddInvoker), which matches the instance's exact type.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Names the same Java class as Oododdd but with OododddInvoker as the managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$oododdd", typeof (OododddInvoker));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oododdd']/method[@name='q00710071qqqqq' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
			[global::Android.Runtime.Register ("q00710071qqqqq", "(Ljava/lang/String;C)Ljava/lang/String;", "GetQ00710071qqqqq_Ljava_lang_String_CHandler")]
			public override unsafe string Q00710071qqqqq (string p0, char p1)
			{
				// Implements the abstract method by calling Java. p0 becomes a local reference
				// that the finally frees.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// String and char slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Always dispatches virtually: the method is abstract in Java, so there is no
					// base body to call non-virtually, and the Java object's own class supplies
					// the code.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("q00710071qqqqq.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Managed copy of the result; its reference is deleted.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees p0's reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oodoodd']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$oodoodd", DoNotGenerateAcw=true)]
		public partial class Oodoodd : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooooodd {

			/// <java-name>
			/// q00710071q0071q00710071
			/// </java-name>
			[global::Android.Runtime.Register ("q00710071q0071q00710071")]
			public static int Q00710071q0071q00710071 {
				get {
					// Reads a static int of oddodod$oodoodd through Oodoodd's members.
					return _members.StaticFields.GetInt32Value ("q00710071q0071q00710071.I");
				}
				set {
					// Writes that Java static int directly.
					_members.StaticFields.SetValue ("q00710071q0071q00710071.I", value);
				}
			}

			/// <java-name>
			/// q0071q00710071q00710071
			/// </java-name>
			[global::Android.Runtime.Register ("q0071q00710071q00710071")]
			public static int Q0071q00710071q00710071 {
				get {
					// Another fresh Java static int read.
					return _members.StaticFields.GetInt32Value ("q0071q00710071q00710071.I");
				}
				set {
					// Sets the Java static in place.
					_members.StaticFields.SetValue ("q0071q00710071q00710071.I", value);
				}
			}

			/// <java-name>
			/// qqq00710071q00710071
			/// </java-name>
			[global::Android.Runtime.Register ("qqq00710071q00710071")]
			public static int Qqq00710071q00710071 {
				get {
					// Reads a further static int of Oodoodd.
					return _members.StaticFields.GetInt32Value ("qqq00710071q00710071.I");
				}
				set {
					// Writes that Java static int.
					_members.StaticFields.SetValue ("qqq00710071q00710071.I", value);
				}
			}
			/// <summary>
			/// Hides Ooooodd's class_ref with oddodod$oodoodd's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Oodoodd's members for inherited code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Handle for non-virtual calls on behalf of managed subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Oodoodd), the dispatch threshold.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object.
			/// </summary>
			protected Oodoodd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Oodoodd to oddodod$oodoodd and caches its IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$oodoodd", typeof (Oodoodd));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oodoodd']/constructor[@name='oddodod.oodoodd' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Oodoodd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if the Java peer already exists.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for the runtime type.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the ()V construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oodoodd']/method[@name='qq007100710071q00710071' and count(parameter)=0]"
			[global::Android.Runtime.Register ("qq007100710071q00710071", "()I", "")]
			public static unsafe int Qq007100710071q00710071 ()
			{
				// No-argument static int method of oddodod$oodoodd.
				return _members.StaticMethods.InvokeInt32Method ("qq007100710071q00710071.()I", null);
			}
			/// <summary>
			/// Keeps the qqq0071qqqq callback delegate reachable.
			/// </summary>
			static global::System.Delegate? cb_qqq0071qqqq_Ljava_lang_String_CC;
#pragma warning disable 0169

			/// <summary>
			/// Named by the Register attribute below; builds the delegate once.
			/// </summary>
			static global::System.Delegate GetQqq0071qqqq_Ljava_lang_String_CCHandler ()
			{
				// Wraps the n_ callback with exception marshaling.
				if (cb_qqq0071qqqq_Ljava_lang_String_CC == null)
					cb_qqq0071qqqq_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Qqq0071qqqq_Ljava_lang_String_CC);
				return cb_qqq0071qqqq_Ljava_lang_String_CC;
			}

			/// <summary>
			/// Java calls this for qqq0071qqqq on a Java object backed by a managed subclass of
			/// Oodoodd.
			/// </summary>
			static IntPtr n_Qqq0071qqqq_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Finds the managed peer without owning the reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oodoodd __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oodoodd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the most derived override and returns a new local string reference.
				return JNIEnv.NewString (  __this.Qqq0071qqqq (p0, p1, p2)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oodoodd']/method[@name='qqq0071qqqq' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
			[global::Android.Runtime.Register ("qqq0071qqqq", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetQqq0071qqqq_Ljava_lang_String_CCHandler")]
			public override unsafe string Qqq0071qqqq (string p0, char p1, char p2)
			{
				// Calls oddodod$oodoodd's Java implementation of Ooooodd's abstract method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// String, char and char slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Virtual for an exact Oodoodd, non-virtual for managed subclasses.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("qqq0071qqqq.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Converts the result and frees its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases p0's reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooodddd']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$ooodddd", DoNotGenerateAcw=true)]
		public partial class Ooodddd : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooooodd {

			/// <java-name>
			/// e00650065006500650065ee
			/// </java-name>
			[global::Android.Runtime.Register ("e00650065006500650065ee")]
			public static int E00650065006500650065ee {
				get {
					// Reads a static int of oddodod$ooodddd through Ooodddd's members.
					return _members.StaticFields.GetInt32Value ("e00650065006500650065ee.I");
				}
				set {
					// Writes that Java static int directly.
					_members.StaticFields.SetValue ("e00650065006500650065ee.I", value);
				}
			}

			/// <java-name>
			/// e0065eeee0065e
			/// </java-name>
			[global::Android.Runtime.Register ("e0065eeee0065e")]
			public static int E0065eeee0065e {
				get {
					// Another fresh Java static int read.
					return _members.StaticFields.GetInt32Value ("e0065eeee0065e.I");
				}
				set {
					// Sets the Java static in place.
					_members.StaticFields.SetValue ("e0065eeee0065e.I", value);
				}
			}

			/// <java-name>
			/// ee0065eee0065e
			/// </java-name>
			[global::Android.Runtime.Register ("ee0065eee0065e")]
			public static int Ee0065eee0065e {
				get {
					// Reads a further static int of Ooodddd.
					return _members.StaticFields.GetInt32Value ("ee0065eee0065e.I");
				}
				set {
					// Writes it without any check.
					_members.StaticFields.SetValue ("ee0065eee0065e.I", value);
				}
			}

			/// <java-name>
			/// eeeeee0065e
			/// </java-name>
			[global::Android.Runtime.Register ("eeeeee0065e")]
			public static int Eeeeee0065e {
				get {
					// Java static int getter with a cached field ID.
					return _members.StaticFields.GetInt32Value ("eeeeee0065e.I");
				}
				set {
					// Stores value in the Java static.
					_members.StaticFields.SetValue ("eeeeee0065e.I", value);
				}
			}
			/// <summary>
			/// Hides Ooooodd's class_ref with oddodod$ooodddd's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Ooodddd's members for inherited code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Handle for non-virtual calls on behalf of managed subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Ooodddd), the dispatch threshold.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object.
			/// </summary>
			protected Ooodddd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Ooodddd to oddodod$ooodddd and caches its IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$ooodddd", typeof (Ooodddd));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooodddd']/constructor[@name='oddodod.ooodddd' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Ooodddd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for GetType().
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the local reference as the handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the ()V construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooodddd']/method[@name='e00650065eee0065e' and count(parameter)=0]"
			[global::Android.Runtime.Register ("e00650065eee0065e", "()I", "")]
			public static unsafe int E00650065eee0065e ()
			{
				// No-argument static int method of oddodod$ooodddd.
				return _members.StaticMethods.InvokeInt32Method ("e00650065eee0065e.()I", null);
			}
			/// <summary>
			/// Keeps the qqq0071qqqq callback delegate alive.
			/// </summary>
			static global::System.Delegate? cb_qqq0071qqqq_Ljava_lang_String_CC;
#pragma warning disable 0169

			/// <summary>
			/// Found through the Register attribute below; creates the delegate once.
			/// </summary>
			static global::System.Delegate GetQqq0071qqqq_Ljava_lang_String_CCHandler ()
			{
				// Wraps the n_ callback with exception marshaling.
				if (cb_qqq0071qqqq_Ljava_lang_String_CC == null)
					cb_qqq0071qqqq_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Qqq0071qqqq_Ljava_lang_String_CC);
				return cb_qqq0071qqqq_Ljava_lang_String_CC;
			}

			/// <summary>
			/// Java enters here for qqq0071qqqq on a Java object backed by a managed subclass of
			/// Ooodddd.
			/// </summary>
			static IntPtr n_Qqq0071qqqq_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Peer lookup without owning the reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooodddd __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooodddd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Managed copy of the string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Most derived override runs; its result returns to Java as a new local reference.
				return JNIEnv.NewString (  __this.Qqq0071qqqq (p0, p1, p2)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooodddd']/method[@name='qqq0071qqqq' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
			[global::Android.Runtime.Register ("qqq0071qqqq", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetQqq0071qqqq_Ljava_lang_String_CCHandler")]
			public override unsafe string Qqq0071qqqq (string p0, char p1, char p2)
			{
				// Calls oddodod$ooodddd's Java implementation of Ooooodd's abstract method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// String, char and char slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Virtual or non-virtual dispatch chosen from the runtime type against
					// Ooodddd.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("qqq0071qqqq.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Managed copy of the result; its reference is freed.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees p0's reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oooddod']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$oooddod", DoNotGenerateAcw=true)]
		public partial class Oooddod : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oododdd {

			/// <java-name>
			/// q00710071qq0071q0071
			/// </java-name>
			[global::Android.Runtime.Register ("q00710071qq0071q0071")]
			public static int Q00710071qq0071q0071 {
				get {
					// Reads a static int of oddodod$oooddod through Oooddod's members.
					return _members.StaticFields.GetInt32Value ("q00710071qq0071q0071.I");
				}
				set {
					// Writes that Java static int directly.
					_members.StaticFields.SetValue ("q00710071qq0071q0071.I", value);
				}
			}

			/// <java-name>
			/// q0071q0071q0071q0071
			/// </java-name>
			[global::Android.Runtime.Register ("q0071q0071q0071q0071")]
			public static int Q0071q0071q0071q0071 {
				get {
					// Another fresh Java static int read.
					return _members.StaticFields.GetInt32Value ("q0071q0071q0071q0071.I");
				}
				set {
					// Sets the Java static in place.
					_members.StaticFields.SetValue ("q0071q0071q0071q0071.I", value);
				}
			}

			/// <java-name>
			/// qq0071qq0071q0071
			/// </java-name>
			[global::Android.Runtime.Register ("qq0071qq0071q0071")]
			public static int Qq0071qq0071q0071 {
				get {
					// Reads a further static int of Oooddod.
					return _members.StaticFields.GetInt32Value ("qq0071qq0071q0071.I");
				}
				set {
					// Writes that Java static int.
					_members.StaticFields.SetValue ("qq0071qq0071q0071.I", value);
				}
			}

			/// <java-name>
			/// qqq0071q0071q0071
			/// </java-name>
			[global::Android.Runtime.Register ("qqq0071q0071q0071")]
			public static int Qqq0071q0071q0071 {
				get {
					// Java static int getter with a cached field ID.
					return _members.StaticFields.GetInt32Value ("qqq0071q0071q0071.I");
				}
				set {
					// Stores value in the Java static.
					_members.StaticFields.SetValue ("qqq0071q0071q0071.I", value);
				}
			}
			/// <summary>
			/// Hides Oododdd's class_ref with oddodod$oooddod's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Oooddod's members for inherited code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Handle for non-virtual calls on behalf of managed subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Oooddod), the dispatch threshold.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object.
			/// </summary>
			protected Oooddod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Oooddod to oddodod$oooddod and caches its IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$oooddod", typeof (Oooddod));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oooddod']/constructor[@name='oddodod.oooddod' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Oooddod () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if the Java peer already exists.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for the runtime type.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the ()V construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			/// <summary>
			/// Keeps the q00710071qqqqq callback delegate reachable.
			/// </summary>
			static global::System.Delegate? cb_q00710071qqqqq_Ljava_lang_String_C;
#pragma warning disable 0169

			/// <summary>
			/// Named by the Register attribute below; builds the delegate once.
			/// </summary>
			static global::System.Delegate GetQ00710071qqqqq_Ljava_lang_String_CHandler ()
			{
				// Wraps the n_ callback so that exceptions reach Java.
				if (cb_q00710071qqqqq_Ljava_lang_String_C == null)
					cb_q00710071qqqqq_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Q00710071qqqqq_Ljava_lang_String_C);
				return cb_q00710071qqqqq_Ljava_lang_String_C;
			}

			/// <summary>
			/// Java calls this for q00710071qqqqq on a Java object backed by a managed subclass of
			/// Oooddod.
			/// </summary>
			static IntPtr n_Q00710071qqqqq_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Resolves the managed peer without owning the reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oooddod __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oooddod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Calls the most derived override and returns its result to Java.
				return JNIEnv.NewString (  __this.Q00710071qqqqq (p0, p1)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oooddod']/method[@name='q00710071qqqqq' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
			[global::Android.Runtime.Register ("q00710071qqqqq", "(Ljava/lang/String;C)Ljava/lang/String;", "GetQ00710071qqqqq_Ljava_lang_String_CHandler")]
			public override unsafe string Q00710071qqqqq (string p0, char p1)
			{
				// Calls oddodod$oooddod's Java implementation of Oododdd's abstract method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// String and char slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual for an exact Oooddod, non-virtual for managed subclasses.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("q00710071qqqqq.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts the result and frees its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases p0's reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oooddod']/method[@name='q0071qqq0071q0071' and count(parameter)=0]"
			[global::Android.Runtime.Register ("q0071qqq0071q0071", "()I", "")]
			public static unsafe int Q0071qqq0071q0071 ()
			{
				// No-argument static int method of oddodod$oooddod.
				return _members.StaticMethods.InvokeInt32Method ("q0071qqq0071q0071.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.oooddod']/method[@name='qq00710071q0071q0071' and count(parameter)=0]"
			[global::Android.Runtime.Register ("qq00710071q0071q0071", "()I", "")]
			public static unsafe int Qq00710071q0071q0071 ()
			{
				// A second argument-free static int call of Oooddod.
				return _members.StaticMethods.InvokeInt32Method ("qq00710071q0071q0071.()I", null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooododd']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$ooododd", DoNotGenerateAcw=true)]
		public partial class Ooododd : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Oododdd {

			/// <java-name>
			/// q007100710071q007100710071
			/// </java-name>
			[global::Android.Runtime.Register ("q007100710071q007100710071")]
			public static int Q007100710071q007100710071 {
				get {
					// Reads a static int of oddodod$ooododd through Ooododd's members.
					return _members.StaticFields.GetInt32Value ("q007100710071q007100710071.I");
				}
				set {
					// Writes that Java static int directly.
					_members.StaticFields.SetValue ("q007100710071q007100710071.I", value);
				}
			}

			/// <java-name>
			/// q0071q0071q007100710071
			/// </java-name>
			[global::Android.Runtime.Register ("q0071q0071q007100710071")]
			public static int Q0071q0071q007100710071 {
				get {
					// Another fresh Java static int read.
					return _members.StaticFields.GetInt32Value ("q0071q0071q007100710071.I");
				}
				set {
					// Sets the Java static in place.
					_members.StaticFields.SetValue ("q0071q0071q007100710071.I", value);
				}
			}

			/// <java-name>
			/// qq00710071q007100710071
			/// </java-name>
			[global::Android.Runtime.Register ("qq00710071q007100710071")]
			public static int Qq00710071q007100710071 {
				get {
					// Reads a further static int of Ooododd.
					return _members.StaticFields.GetInt32Value ("qq00710071q007100710071.I");
				}
				set {
					// Writes that Java static int.
					_members.StaticFields.SetValue ("qq00710071q007100710071.I", value);
				}
			}
			/// <summary>
			/// Hides Oododdd's class_ref with oddodod$ooododd's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Ooododd's members for inherited code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Handle for non-virtual calls on behalf of managed subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Ooododd), the dispatch threshold.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object.
			/// </summary>
			protected Ooododd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Ooododd to oddodod$ooododd and caches its IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$ooododd", typeof (Ooododd));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooododd']/constructor[@name='oddodod.ooododd' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Ooododd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for GetType().
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the local reference as the handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the ()V construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			/// <summary>
			/// Keeps the q00710071qqqqq callback delegate alive.
			/// </summary>
			static global::System.Delegate? cb_q00710071qqqqq_Ljava_lang_String_C;
#pragma warning disable 0169

			/// <summary>
			/// Found through the Register attribute below; creates the delegate once.
			/// </summary>
			static global::System.Delegate GetQ00710071qqqqq_Ljava_lang_String_CHandler ()
			{
				// Wraps the n_ callback with exception marshaling.
				if (cb_q00710071qqqqq_Ljava_lang_String_C == null)
					cb_q00710071qqqqq_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Q00710071qqqqq_Ljava_lang_String_C);
				return cb_q00710071qqqqq_Ljava_lang_String_C;
			}

			/// <summary>
			/// Java enters here for q00710071qqqqq on a Java object backed by a managed subclass of
			/// Ooododd.
			/// </summary>
			static IntPtr n_Q00710071qqqqq_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Peer lookup without owning the reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooododd __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooododd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Managed copy of the string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Most derived override runs; its result goes to Java as a new local reference.
				return JNIEnv.NewString (  __this.Q00710071qqqqq (p0, p1)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooododd']/method[@name='q00710071qqqqq' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
			[global::Android.Runtime.Register ("q00710071qqqqq", "(Ljava/lang/String;C)Ljava/lang/String;", "GetQ00710071qqqqq_Ljava_lang_String_CHandler")]
			public override unsafe string Q00710071qqqqq (string p0, char p1)
			{
				// Calls oddodod$ooododd's Java implementation of Oododdd's abstract method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// String and char slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual or non-virtual dispatch chosen from the runtime type against
					// Ooododd.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("q00710071qqqqq.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Managed copy of the result; its reference is freed.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees p0's reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooododd']/method[@name='qqqq0071007100710071' and count(parameter)=0]"
			[global::Android.Runtime.Register ("qqqq0071007100710071", "()I", "")]
			public static unsafe int Qqqq0071007100710071 ()
			{
				// No-argument static int method of oddodod$ooododd.
				return _members.StaticMethods.InvokeInt32Method ("qqqq0071007100710071.()I", null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooooddd']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$ooooddd", DoNotGenerateAcw=true)]
		public partial class Ooooddd : global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooooodd {

			/// <java-name>
			/// e00650065e0065eee
			/// </java-name>
			[global::Android.Runtime.Register ("e00650065e0065eee")]
			public static int E00650065e0065eee {
				get {
					// Reads a static int of oddodod$ooooddd through Ooooddd's members.
					return _members.StaticFields.GetInt32Value ("e00650065e0065eee.I");
				}
				set {
					// Writes that Java static int directly.
					_members.StaticFields.SetValue ("e00650065e0065eee.I", value);
				}
			}

			/// <java-name>
			/// e0065e00650065eee
			/// </java-name>
			[global::Android.Runtime.Register ("e0065e00650065eee")]
			public static int E0065e00650065eee {
				get {
					// Another fresh Java static int read.
					return _members.StaticFields.GetInt32Value ("e0065e00650065eee.I");
				}
				set {
					// Sets the Java static in place.
					_members.StaticFields.SetValue ("e0065e00650065eee.I", value);
				}
			}

			/// <java-name>
			/// ee006500650065eee
			/// </java-name>
			[global::Android.Runtime.Register ("ee006500650065eee")]
			public static int Ee006500650065eee {
				get {
					// Reads a further static int of Ooooddd.
					return _members.StaticFields.GetInt32Value ("ee006500650065eee.I");
				}
				set {
					// Writes it without any check.
					_members.StaticFields.SetValue ("ee006500650065eee.I", value);
				}
			}

			/// <java-name>
			/// eee00650065eee
			/// </java-name>
			[global::Android.Runtime.Register ("eee00650065eee")]
			public static int Eee00650065eee {
				get {
					// Java static int getter with a cached field ID.
					return _members.StaticFields.GetInt32Value ("eee00650065eee.I");
				}
				set {
					// Stores value in the Java static.
					_members.StaticFields.SetValue ("eee00650065eee.I", value);
				}
			}
			/// <summary>
			/// Hides Ooooodd's class_ref with oddodod$ooooddd's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Ooooddd's members for inherited code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Handle for non-virtual calls on behalf of managed subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Ooooddd), the dispatch threshold.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object.
			/// </summary>
			protected Ooooddd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Ooooddd to oddodod$ooooddd and caches its IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$ooooddd", typeof (Ooooddd));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooooddd']/constructor[@name='oddodod.ooooddd' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Ooooddd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if the Java peer already exists.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java object for the runtime type.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the ()V construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooooddd']/method[@name='e0065006500650065eee' and count(parameter)=0]"
			[global::Android.Runtime.Register ("e0065006500650065eee", "()I", "")]
			public static unsafe int E0065006500650065eee ()
			{
				// No-argument static int method of oddodod$ooooddd.
				return _members.StaticMethods.InvokeInt32Method ("e0065006500650065eee.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooooddd']/method[@name='eeeee0065ee' and count(parameter)=0]"
			[global::Android.Runtime.Register ("eeeee0065ee", "()I", "")]
			public static unsafe int Eeeee0065ee ()
			{
				// A second argument-free static int call of Ooooddd.
				return _members.StaticMethods.InvokeInt32Method ("eeeee0065ee.()I", null);
			}
			/// <summary>
			/// Keeps the qqq0071qqqq callback delegate reachable.
			/// </summary>
			static global::System.Delegate? cb_qqq0071qqqq_Ljava_lang_String_CC;
#pragma warning disable 0169

			/// <summary>
			/// Named by the Register attribute below; builds the delegate once.
			/// </summary>
			static global::System.Delegate GetQqq0071qqqq_Ljava_lang_String_CCHandler ()
			{
				// Wraps the n_ callback with exception marshaling.
				if (cb_qqq0071qqqq_Ljava_lang_String_CC == null)
					cb_qqq0071qqqq_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Qqq0071qqqq_Ljava_lang_String_CC);
				return cb_qqq0071qqqq_Ljava_lang_String_CC;
			}

			/// <summary>
			/// Java calls this for qqq0071qqqq on a Java object backed by a managed subclass of
			/// Ooooddd.
			/// </summary>
			static IntPtr n_Qqq0071qqqq_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Finds the managed peer without owning the reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooooddd __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooooddd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the most derived override and returns a new local string reference.
				return JNIEnv.NewString (  __this.Qqq0071qqqq (p0, p1, p2)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooooddd']/method[@name='qqq0071qqqq' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
			[global::Android.Runtime.Register ("qqq0071qqqq", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetQqq0071qqqq_Ljava_lang_String_CCHandler")]
			public override unsafe string Qqq0071qqqq (string p0, char p1, char p2)
			{
				// Calls oddodod$ooooddd's Java implementation of Ooooodd's abstract method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// String, char and char slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Virtual for an exact Ooooddd, non-virtual for managed subclasses.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("qqq0071qqqq.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Converts the result and frees its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases p0's reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooooodd']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$ooooodd", DoNotGenerateAcw=true)]
		public abstract partial class Ooooodd : global::Java.Lang.Object {
			/// <summary>
			/// Base-level cache of the qqq0071qqqq callback delegate. Each subclass deriving from
			/// Ooooodd above keeps its own cache for the same Java method.
			/// </summary>
			static global::System.Delegate? cb_qqq0071qqqq_Ljava_lang_String_CC;
#pragma warning disable 0169

			/// <summary>
			/// Binds the Java method to managed code for a class that derives straight from
			/// Ooooodd; the runtime finds it by the name in the Register attribute on the abstract
			/// method.
			/// </summary>
			static global::System.Delegate GetQqq0071qqqq_Ljava_lang_String_CCHandler ()
			{
				// Wraps the n_ callback with exception marshaling on first request.
				if (cb_qqq0071qqqq_Ljava_lang_String_CC == null)
					cb_qqq0071qqqq_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Qqq0071qqqq_Ljava_lang_String_CC);
				return cb_qqq0071qqqq_Ljava_lang_String_CC;
			}

			/// <summary>
			/// Java enters here when qqq0071qqqq runs on a Java object whose managed peer derives
			/// directly from Ooooodd.
			/// </summary>
			static IntPtr n_Qqq0071qqqq_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Resolves the peer as Ooooodd without taking over the reference.
				global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooooodd __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddodod.Ooooodd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string argument.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// The abstract method dispatches to the concrete managed override, whose result
				// returns to Java as a new local reference.
				return JNIEnv.NewString (  __this.Qqq0071qqqq (p0, p1, p2)  );
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooooodd']/method[@name='qqq0071qqqq' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
			[global::Android.Runtime.Register ("qqq0071qqqq", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetQqq0071qqqq_Ljava_lang_String_CCHandler")]
			public abstract string Qqq0071qqqq (string p0, char p1, char p2);
			/// <summary>
			/// Handle of oddodod$ooooodd; new hides the inherited member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Ooooodd's own members for Java.Lang.Object code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle for non-virtual calls; because the class is abstract, a managed
			/// instance is always of some subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof (Ooooodd), which no instance matches exactly because the class is abstract.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object for subclasses and for OooooddInvoker.
			/// </summary>
			protected Ooooodd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Ooooodd to oddodod$ooooodd and caches its member IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$ooooodd", typeof (Ooooodd));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooooodd']/constructor[@name='oddodod.ooooodd' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707", Justification = "Class name should match native. Java is case-sensitive")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA5995", Justification = "Class name should match native. Java is case-sensitive")]
			public unsafe Ooooodd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;
				// GetType() is always a subclass here, so the Java object is created from that
				// subclass's Java type.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the local reference as the handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the ()V construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddodod$ooooodd", DoNotGenerateAcw=true)]
		internal class OooooddInvoker : Ooooodd {
			/// <summary>
			/// The only constructor takes a handle, so this class wraps existing Java objects and
			/// never creates one.
			/// </summary>
			public OooooddInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the invoker's own members, built below.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// typeof (OooooddInvoker), which matches the instance's exact type.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Names the same Java class as Ooooodd but with OooooddInvoker as the managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddodod$ooooodd", typeof (OooooddInvoker));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oddodod.ooooodd']/method[@name='qqq0071qqqq' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
			[global::Android.Runtime.Register ("qqq0071qqqq", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetQqq0071qqqq_Ljava_lang_String_CCHandler")]
			public override unsafe string Qqq0071qqqq (string p0, char p1, char p2)
			{
				// Implements the abstract method by calling Java. p0 becomes a local reference
				// that the finally frees.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// String, char and char slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Always dispatches virtually, since the abstract Java method has no base body
					// to call non-virtually and the Java object's own class provides the code.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("qqq0071qqqq.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Managed copy of the result; the returned local reference is deleted.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees p0's reference on both exit paths.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}
}
