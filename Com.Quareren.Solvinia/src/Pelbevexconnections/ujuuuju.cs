/*
 * Exposes a Java class and its nested classes to .NET through JNI, so managed code can read and
 * write their static fields, call their static methods, create instances and override two
 * string-returning methods. Every type keeps one static JniPeerMembers built from its Java class
 * name, and each field, method and constructor goes through it. Calls into Java copy the string
 * argument into a Java local reference, pack all arguments into a stack array in signature order,
 * invoke the member and release the reference in a finally block. Calls from Java enter through
 * the static n_ callbacks, which a connector method builds lazily. Those callbacks wrap the Java
 * receiver and dispatch to the managed override. Two abstract bases hold those methods: Uujjuju
 * for Pppppp0070(String, char, char) and Uuuuuuj for P00700070007000700070p(String, char). An
 * Invoker class backs each base for Java objects that have no more specific managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevexconnections {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju']"
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju", DoNotGenerateAcw=true)]
	public partial class Ujuuuju : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju']/field[@name='ggg0067g00670067']"
		[global::Android.Runtime.Register ("ggg0067g00670067")]
		 public static bool Ggg0067g00670067 {
			// Reads the Java static boolean field straight through JNI on every access, with no
			// managed copy. A write from Java code is seen on the next read. The ".Z" suffix is
			// the JNI type code for boolean and must match the Java field's declared type, or the
			// field lookup fails.
			get {
				return _members.StaticFields.GetBooleanValue ("ggg0067g00670067.Z");
			}
			set {
				// Writes the value into the Java static field immediately. Because no managed copy
				// exists, the getter and Java code both see it at once.
				_members.StaticFields.SetValue ("ggg0067g00670067.Z", value);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju']/field[@name='u0075007500750075u0075']"
		[global::Android.Runtime.Register ("u0075007500750075u0075")]
		 public static int U0075007500750075u0075 {
			// ".I" marks a JNI int field, so the value is a 32-bit signed int with the full Java
			// range, read from Java on each access.
			get {
				return _members.StaticFields.GetInt32Value ("u0075007500750075u0075.I");
			}
			set {
				// Stores directly into the Java static. Any Java code reading this field sees the
				// new value, and no managed state needs updating.
				_members.StaticFields.SetValue ("u0075007500750075u0075.I", value);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju']/field[@name='u0075u00750075u0075']"
		[global::Android.Runtime.Register ("u0075u00750075u0075")]
		 public static int U0075u00750075u0075 {
			// Same JNI int read as the neighbouring fields, but keyed by a different encoded name.
			// A name that is off by one character would fail the field lookup, so the string must
			// match the Java field exactly.
			get {
				return _members.StaticFields.GetInt32Value ("u0075u00750075u0075.I");
			}
			set {
				// Assigns the Java static int through the same encoded name the getter uses. Both
				// strings must stay identical.
				_members.StaticFields.SetValue ("u0075u00750075u0075.I", value);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju']/field[@name='uu007500750075u0075']"
		[global::Android.Runtime.Register ("uu007500750075u0075")]
		 public static int Uu007500750075u0075 {
			// Int field read. _members resolves the field ID from the name and type code and
			// reuses it on later reads.
			get {
				return _members.StaticFields.GetInt32Value ("uu007500750075u0075.I");
			}
			set {
				// Writes the int into Java. There is no range check because C# int and Java int
				// share the same 32-bit range.
				_members.StaticFields.SetValue ("uu007500750075u0075.I", value);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju']/field[@name='uuuuu00750075']"
		[global::Android.Runtime.Register ("uuuuu00750075")]
		 public static int Uuuuu00750075 {
			// Last of the four int statics on the outer class. It is read through JNI like the
			// others.
			get {
				return _members.StaticFields.GetInt32Value ("uuuuu00750075.I");
			}
			set {
				// Sets the Java static int. The outer class has no other managed state tied to it.
				_members.StaticFields.SetValue ("uuuuu00750075.I", value);
			}
		}
	
		/// <summary>
		/// JNI handle of the Java class that _members was built for. `new` hides the class_ref
		/// inherited from Java.Lang.Object, so code in this class resolves to this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Java.Lang.Object routes field and method lookups for this type through this property.
		/// Returning this class's own _members binds the lookups to ujuuuju and not to the base
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The same instance that the static members above use, so static and instance paths
			// share one lookup cache.
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class this binding stands for. Base members compare it
		/// with the object's real class to choose between virtual and non-virtual Java calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
		protected override IntPtr ThresholdClass {
			// Same class handle as class_ref, taken from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the Java class. It comes from the typeof argument given to
		/// _members, so a subclass that reuses this getter still reports Ujuuuju.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses it when a ujuuuju reference
		/// reaches managed code. transfer decides whether the wrapper takes over the incoming
		/// reference or only borrows it.
		/// </summary>
		protected Ujuuuju (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju']/constructor[@name='ujuuuju' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Ujuuuju () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object was created first and the runtime is
			// now attaching a managed peer to it. Making a second Java object would leave two
			// objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// Allocates the Java side for the no-argument constructor "()V". Passing
			// this.GetType() rather than typeof(Ujuuuju) lets a managed subclass get the Java
			// class that matches it.
			o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Attaches the new reference to this peer. TransferLocalRef means the peer owns o's
			// local reference from here on, so o must not be used or deleted after this line.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after the handle is attached. Java code in that
			// constructor that calls back into managed code can then find this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static Java method taking a String and three chars and returning a String, as the
		/// signature "(Ljava/lang/String;CCC)Ljava/lang/String;" spells out. The managed wrapper
		/// only marshals arguments; the result is whatever Java computes.
		/// </summary>
		[global::Android.Runtime.Register ("p007000700070pp0070", "(Ljava/lang/String;CCC)Ljava/lang/String;", "")]
		public static unsafe string? P007000700070pp0070 (string? p0, char p1, char p2, char p3)
		{
			// Copies p0 into a new Java string local reference. A null p0 becomes a Java null, so
			// the Java side must accept null if callers pass it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try block makes sure the local reference from NewString is released even when
			// the Java call throws and the exception surfaces in managed code.
			try {
				// Four slots, one per Java parameter. The slot count and order must match the JNI
				// signature exactly, because JNI reads the arguments by position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slot 0 holds the String reference, the first parameter in the signature.
				__args [0] = new JniArgumentValue (native_p0);
				// The chars travel as Java chars (16-bit UTF-16 units). A C# char maps one to one,
				// so nothing is lost.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// The encoded string is "name.signature". The static method ID is looked up on
				// first use and then cached in _members. The call returns a local reference to the
				// Java result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("p007000700070pp0070.(Ljava/lang/String;CCC)Ljava/lang/String;", __args);
				// Copies the Java result into a .NET string and, because of TransferLocalRef,
				// deletes the returned local reference. A Java null comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument's local reference. JNI allows only a limited number of local
				// references per frame, so leaving them alive inside a loop would exhaust it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two-char variant: signature "(Ljava/lang/String;CC)Ljava/lang/String;", one String and
		/// two chars in, a String out.
		/// </summary>
		[global::Android.Runtime.Register ("p0070p0070pp0070", "(Ljava/lang/String;CC)Ljava/lang/String;", "")]
		public static unsafe string? P0070p0070pp0070 (string? p0, char p1, char p2)
		{
			// A Java string copy of p0, or a null reference when p0 is null. It is released in the
			// finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three argument slots, matching the String plus two chars in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Static dispatch on ujuuuju. No instance is needed, and the method ID is cached
				// by the encoded name.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("p0070p0070pp0070.(Ljava/lang/String;CC)Ljava/lang/String;", __args);
				// Converts the Java result to a managed string and releases its local reference in
				// the same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument reference on every path, including after a Java exception.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju']/method[@name='pp0070ppp0070' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("pp0070ppp0070", "(I)V", "")]
		public static unsafe void Pp0070ppp0070 (int p0)
		{
			// A single slot holding the int. "(I)V" means one int in and nothing returned.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Void static call. A Java exception thrown here surfaces as a managed exception
			// because there is no result to check.
			_members.StaticMethods.InvokeVoidMethod ("pp0070ppp0070.(I)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju']/method[@name='u00750075uu00750075' and count(parameter)=0]"
		[global::Android.Runtime.Register ("u00750075uu00750075", "()I", "")]
		public static unsafe int U00750075uu00750075 ()
		{
			// Static "()I" call: no arguments, so the argument pointer is null, and the Java int
			// comes back unchanged.
			var __rm = _members.StaticMethods.InvokeInt32Method ("u00750075uu00750075.()I", null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju']/method[@name='u0075uuu00750075' and count(parameter)=0]"
		[global::Android.Runtime.Register ("u0075uuu00750075", "()I", "")]
		public static unsafe int U0075uuu00750075 ()
		{
			// Same no-argument int call shape as the previous method, keyed by its own encoded
			// name.
			var __rm = _members.StaticMethods.InvokeInt32Method ("u0075uuu00750075.()I", null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju']/method[@name='uu0075uu00750075' and count(parameter)=0]"
		[global::Android.Runtime.Register ("uu0075uu00750075", "()I", "")]
		public static unsafe int Uu0075uu00750075 ()
		{
			// The third no-argument int getter on the outer class. The value is computed by Java
			// on every call, not cached.
			var __rm = _members.StaticMethods.InvokeInt32Method ("uu0075uu00750075.()I", null);
			return __rm;
		}

		/// <summary>
		/// The single lookup table for the outer class. It caches field and method IDs keyed by the
		/// encoded strings above. It is static readonly and initialised before any static member
		/// runs, so every wrapper above can rely on it. The name uses slashes, the JNI form of the
		/// Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjjjju']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujjjjju", DoNotGenerateAcw=true)]
		public partial class Ujjjjju : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujjuju {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjjjju']/field[@name='y007900790079y00790079']"
			[global::Android.Runtime.Register ("y007900790079y00790079")]
			 public static int Y007900790079y00790079 {
				// Nested class statics use their own _members, built for "ujuuuju$ujjjjju", so
				// these reads hit the nested Java class, not the outer one.
				get {
					return _members.StaticFields.GetInt32Value ("y007900790079y00790079.I");
				}
				set {
					// Writes the Java static int on the nested class.
					_members.StaticFields.SetValue ("y007900790079y00790079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjjjju']/field[@name='y00790079y007900790079']"
			[global::Android.Runtime.Register ("y00790079y007900790079")]
			 public static int Y00790079y007900790079 {
				// Int static read from the nested Java class. The ".I" suffix selects the int
				// field type.
				get {
					return _members.StaticFields.GetInt32Value ("y00790079y007900790079.I");
				}
				set {
					// Sets the nested class's Java static int; there is no managed copy to keep in
					// step.
					_members.StaticFields.SetValue ("y00790079y007900790079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjjjju']/field[@name='yy00790079y00790079']"
			[global::Android.Runtime.Register ("yy00790079y00790079")]
			 public static int Yy00790079y00790079 {
				// Third int static of this nested class, read through JNI each time.
				get {
					return _members.StaticFields.GetInt32Value ("yy00790079y00790079.I");
				}
				set {
					// Writes it back to Java by the same encoded name the getter uses.
					_members.StaticFields.SetValue ("yy00790079y00790079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjjjju']/field[@name='yyyy007900790079']"
			[global::Android.Runtime.Register ("yyyy007900790079")]
			 public static int Yyyy007900790079 {
				// Fourth int static of this nested class.
				get {
					return _members.StaticFields.GetInt32Value ("yyyy007900790079.I");
				}
				set {
					// Direct Java write with no checks.
					_members.StaticFields.SetValue ("yyyy007900790079.I", value);
				}
			}
		
			/// <summary>
			/// Handle of the nested Java class. The JNI name joins outer and inner with "$", the
			/// binary name Java gives nested classes.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns this class's own lookup table, so instance calls bind to ujuuuju$ujjjjju
			/// rather than to the Uujjuju base.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class used for the base class's virtual versus non-virtual choice. It is this
			/// nested class, not the abstract base.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type registered with _members for this nested class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps an existing Java ujjjjju object. The runtime calls it when such an object is
			/// passed into managed code.
			/// </summary>
			protected Ujjjjju (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjjjju']/constructor[@name='ujuuuju.ujjjjju' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Ujjjjju () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object already backs this peer, which happens when
				// Java created it first.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for the runtime type. A managed subclass of Ujjjjju
				// gets its own Java class here.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The peer takes ownership of the local reference. After this line o is spent.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor after the peer is attached.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Caches the callback delegate so the connector builds it only once per process for
			/// this class.
			/// </summary>
			static Delegate? cb_pppppp0070_Ljava_lang_String_CC;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on Pppppp0070. The runtime calls it by
			/// that name when a managed subclass overrides the method and Java needs a native entry
			/// point.
			/// </summary>
			static Delegate GetPppppp0070_Ljava_lang_String_CCHandler ()
			{
				// Builds the wrapped delegate on first request. JNINativeWrapper.CreateDelegate
				// adds exception handling so a managed exception does not unwind through Java
				// frames.
				if (cb_pppppp0070_Ljava_lang_String_CC is null)
					cb_pppppp0070_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Pppppp0070_Ljava_lang_String_CC);
				return cb_pppppp0070_Ljava_lang_String_CC;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_Pppppp0070_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Finds or creates the managed peer for the Java receiver. DoNotTransfer is used
				// because the reference belongs to the JNI call frame and is released when the
				// call returns.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujjjjju __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujjjjju> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string argument, also borrowed from the frame. The `!` only
				// silences nullability warnings, so a Java null still arrives as null.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Calls Pppppp0070 virtually, so the most derived managed override runs. The
				// managed result is turned into a new Java local reference that JNI hands back to
				// the Java caller.
				IntPtr __ret = JNIEnv.NewString (__this.Pppppp0070 (p0, p1, p2));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Override of the abstract Uujjuju method for this Java class. Called from managed
			/// code, it runs the Java implementation in ujjjjju.
			/// </summary>
			[global::Android.Runtime.Register ("pppppp0070", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetPppppp0070_Ljava_lang_String_CCHandler")]
			public override unsafe string? Pppppp0070 (string? p0, char p1, char p2)
			{
				// Java copy of p0, or a Java null reference for a null string.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Three slots in signature order: the String, then the two chars.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Invokes the Java method on this object. If this object's type is exactly
					// Ujjjjju the call is virtual. For a managed subclass it is non-virtual on
					// ujjjjju, so an override that calls base reaches the Java body instead of
					// looping back through the callback.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pppppp0070.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Turns the returned Java string into a managed string and frees its local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference whether or not the Java call threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjjjju']/method[@name='y0079yy007900790079' and count(parameter)=0]"
			[global::Android.Runtime.Register ("y0079yy007900790079", "()I", "")]
			public static unsafe int Y0079yy007900790079 ()
			{
				// Static int call on the nested Java class with no arguments.
				var __rm = _members.StaticMethods.InvokeInt32Method ("y0079yy007900790079.()I", null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjjjju']/method[@name='yy0079y007900790079' and count(parameter)=0]"
			[global::Android.Runtime.Register ("yy0079y007900790079", "()I", "")]
			public static unsafe int Yy0079y007900790079 ()
			{
				// Second static int call of this nested class. It is looked up by its own encoded
				// name and cached on first use.
				var __rm = _members.StaticMethods.InvokeInt32Method ("yy0079y007900790079.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup table for ujuuuju$ujjjjju. All statics, the constructor and the override
			/// above resolve through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujjjjju", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujjjjju));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjjuju']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujjjuju", DoNotGenerateAcw=true)]
		public partial class Ujjjuju : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujjuju {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjjuju']/field[@name='y00790079y0079yy']"
			[global::Android.Runtime.Register ("y00790079y0079yy")]
			 public static int Y00790079y0079yy {
				// Int static of ujuuuju$ujjjuju, read live from Java through this class's own
				// _members.
				get {
					return _members.StaticFields.GetInt32Value ("y00790079y0079yy.I");
				}
				set {
					// Writes the Java static; any Java reader sees it immediately.
					_members.StaticFields.SetValue ("y00790079y0079yy.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjjuju']/field[@name='y0079y00790079yy']"
			[global::Android.Runtime.Register ("y0079y00790079yy")]
			 public static int Y0079y00790079yy {
				// Another live int read from this nested class.
				get {
					return _members.StaticFields.GetInt32Value ("y0079y00790079yy.I");
				}
				set {
					// Java-side assignment through the same encoded name as the getter.
					_members.StaticFields.SetValue ("y0079y00790079yy.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjjuju']/field[@name='yy007900790079yy']"
			[global::Android.Runtime.Register ("yy007900790079yy")]
			 public static int Yy007900790079yy {
				get {
					return _members.StaticFields.GetInt32Value ("yy007900790079yy.I");
				}
				set {
					// Stores the int into Java unchanged.
					_members.StaticFields.SetValue ("yy007900790079yy.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjjuju']/field[@name='yyy00790079yy']"
			[global::Android.Runtime.Register ("yyy00790079yy")]
			 public static int Yyy00790079yy {
				// Fourth int static of ujjjuju.
				get {
					return _members.StaticFields.GetInt32Value ("yyy00790079yy.I");
				}
				set {
					// Writes it without any managed caching.
					_members.StaticFields.SetValue ("yyy00790079yy.I", value);
				}
			}
		
			/// <summary>
			/// Class handle for ujuuuju$ujjjuju; `new` hides the handle inherited from Uujjuju.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Keeps instance lookups for this class on ujjjuju's own table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class the base class compares against when choosing how to dispatch Java calls
			/// for this object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered alongside the Java class in _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wrapping constructor for a Java ujjjuju object that already exists.
			/// </summary>
			protected Ujjjuju (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjjuju']/constructor[@name='ujuuuju.ujjjuju' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Ujjjuju () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Java-created object already has a handle, so nothing more is allocated.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for this.GetType(), which may be a managed subclass.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Transfers the local reference into this peer; o is no longer valid on its own.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// The constructor body runs last, after the peer is attached, so any callbacks it
				// triggers can find the peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Per-class cache for the Pppppp0070 callback delegate. It shadows the base class's
			/// field of the same name.
			/// </summary>
			static Delegate? cb_pppppp0070_Ljava_lang_String_CC;
#pragma warning disable 0169
			/// <summary>
			/// Connector looked up by name from the Register attribute below. It is needed only
			/// when a managed subclass overrides Pppppp0070.
			/// </summary>
			static Delegate GetPppppp0070_Ljava_lang_String_CCHandler ()
			{
				// Creates the delegate the first time and reuses it afterwards.
				if (cb_pppppp0070_Ljava_lang_String_CC is null)
					cb_pppppp0070_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Pppppp0070_Ljava_lang_String_CC);
				return cb_pppppp0070_Ljava_lang_String_CC;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_Pppppp0070_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Gets the managed Ujjjuju peer for the Java receiver without taking ownership of
				// the frame's reference.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujjjuju __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujjjuju> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the borrowed Java string argument into a managed string.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the managed override and returns a fresh Java string for the result, or a
				// null reference when the override returns null.
				IntPtr __ret = JNIEnv.NewString (__this.Pppppp0070 (p0, p1, p2));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Ujjjuju's implementation of the two-char String method, forwarding to the Java class
			/// ujjjuju.
			/// </summary>
			[global::Android.Runtime.Register ("pppppp0070", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetPppppp0070_Ljava_lang_String_CCHandler")]
			public override unsafe string? Pppppp0070 (string? p0, char p1, char p2)
			{
				// Converts p0 to a Java local reference; null maps to a Java null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A stack array of three arguments, freed automatically when the method
					// returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Virtual call when this is exactly an Ujjjuju, non-virtual on ujjjuju when it
					// is a managed subclass. This keeps a base call from re-entering the override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pppppp0070.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Converts the Java result and releases its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument reference on every path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjjuju']/method[@name='y0079007900790079yy' and count(parameter)=0]"
			[global::Android.Runtime.Register ("y0079007900790079yy", "()I", "")]
			public static unsafe int Y0079007900790079yy ()
			{
				// No-argument static int method of ujjjuju. Its result is whatever Java returns on
				// that call.
				var __rm = _members.StaticMethods.InvokeInt32Method ("y0079007900790079yy.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$ujjjuju.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujjjuju", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujjjuju));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjujju']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujjujju", DoNotGenerateAcw=true)]
		public partial class Ujjujju : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuuuuj {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjujju']/field[@name='y00790079007900790079y']"
			[global::Android.Runtime.Register ("y00790079007900790079y")]
			 public static int Y00790079007900790079y {
				// Int static of ujuuuju$ujjujju, a subclass of the Uuuuuuj base, read through JNI.
				get {
					return _members.StaticFields.GetInt32Value ("y00790079007900790079y.I");
				}
				set {
					// Writes the nested class's static int in Java.
					_members.StaticFields.SetValue ("y00790079007900790079y.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjujju']/field[@name='y00790079yyy0079']"
			[global::Android.Runtime.Register ("y00790079yyy0079")]
			 public static int Y00790079yyy0079 {
				// Another live int read through this class's lookup table.
				get {
					return _members.StaticFields.GetInt32Value ("y00790079yyy0079.I");
				}
				set {
					// Java-side write; there is no managed shadow copy.
					_members.StaticFields.SetValue ("y00790079yyy0079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjujju']/field[@name='y0079yyyy0079']"
			[global::Android.Runtime.Register ("y0079yyyy0079")]
			 public static int Y0079yyyy0079 {
				// Third int static of ujjujju.
				get {
					return _members.StaticFields.GetInt32Value ("y0079yyyy0079.I");
				}
				set {
					// Sets it in Java by its encoded name.
					_members.StaticFields.SetValue ("y0079yyyy0079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjujju']/field[@name='yyy0079yy0079']"
			[global::Android.Runtime.Register ("yyy0079yy0079")]
			 public static int Yyy0079yy0079 {
				// Fourth int static of ujjujju.
				get {
					return _members.StaticFields.GetInt32Value ("yyy0079yy0079.I");
				}
				set {
					// Direct assignment of the Java static.
					_members.StaticFields.SetValue ("yyy0079yy0079.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$ujjujju. It differs from the base Uuuuuuj's handle, which `new`
			/// hides here.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Instance lookups resolve against ujjujju rather than the abstract base.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class used by the base class's dispatch choice for Ujjujju objects.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ujjujju in _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps a Java ujjujju instance handed to managed code.
			/// </summary>
			protected Ujjujju (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjujju']/constructor[@name='ujuuuju.ujjujju' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Ujjujju () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once when the peer was created from the Java side and already has a
				// handle.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for the concrete runtime type of this peer.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The peer takes over the local reference from StartCreateInstance.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor with the peer already in place.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cache for the P00700070007000700070p callback of this class.
			/// </summary>
			static Delegate? cb_p00700070007000700070p_Ljava_lang_String_C;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute. The runtime calls it when a managed
			/// subclass overrides the method and a native entry point for Java is needed.
			/// </summary>
			static Delegate GetP00700070007000700070p_Ljava_lang_String_CHandler ()
			{
				// Builds the exception-wrapped delegate once; later calls reuse it.
				if (cb_p00700070007000700070p_Ljava_lang_String_C is null)
					cb_p00700070007000700070p_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_P00700070007000700070p_Ljava_lang_String_C);
				return cb_p00700070007000700070p_Ljava_lang_String_C;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_P00700070007000700070p_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Looks up or creates the managed Ujjujju for the Java receiver and borrows its
				// reference.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujjujju __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujjujju> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the borrowed String argument; a Java null stays null despite the `!`.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Calls the managed override and wraps its result in a new Java string local
				// reference for the caller.
				IntPtr __ret = JNIEnv.NewString (__this.P00700070007000700070p (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Implements the abstract single-char method of Uuuuuuj by calling ujjujju's Java
			/// body. The signature "(Ljava/lang/String;C)Ljava/lang/String;" is one String and one
			/// char, returning a String.
			/// </summary>
			[global::Android.Runtime.Register ("p00700070007000700070p", "(Ljava/lang/String;C)Ljava/lang/String;", "GetP00700070007000700070p_Ljava_lang_String_CHandler")]
			public override unsafe string? P00700070007000700070p (string? p0, char p1)
			{
				// Java copy of p0; a null p0 becomes a Java null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two slots: the String at index 0, then the char.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Calls the Java method virtually for a plain Ujjujju and non-virtually for a
					// managed subclass, so base calls from an override reach Java.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("p00700070007000700070p.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts the Java result and deletes its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference even if Java threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjujju']/method[@name='yy0079yyy0079' and count(parameter)=0]"
			[global::Android.Runtime.Register ("yy0079yyy0079", "()I", "")]
			public static unsafe int Yy0079yyy0079 ()
			{
				// Static no-argument int call on ujjujju.
				var __rm = _members.StaticMethods.InvokeInt32Method ("yy0079yyy0079.()I", null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjujju']/method[@name='yyyyyy0079' and count(parameter)=0]"
			[global::Android.Runtime.Register ("yyyyyy0079", "()I", "")]
			public static unsafe int Yyyyyy0079 ()
			{
				// A second static int call on the same class, under its own cached method ID.
				var __rm = _members.StaticMethods.InvokeInt32Method ("yyyyyy0079.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$ujjujju.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujjujju", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujjujju));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjuuju']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujjuuju", DoNotGenerateAcw=true)]
		public partial class Ujjuuju : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuuuuj {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjuuju']/field[@name='u00750075u007500750075']"
			[global::Android.Runtime.Register ("u00750075u007500750075")]
			 public static int U00750075u007500750075 {
				// Int static of ujuuuju$ujjuuju, read from Java through this class's _members.
				get {
					return _members.StaticFields.GetInt32Value ("u00750075u007500750075.I");
				}
				set {
					// Writes the Java static directly.
					_members.StaticFields.SetValue ("u00750075u007500750075.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjuuju']/field[@name='u0075u0075007500750075']"
			[global::Android.Runtime.Register ("u0075u0075007500750075")]
			 public static int U0075u0075007500750075 {
				// Another JNI int read from ujjuuju.
				get {
					return _members.StaticFields.GetInt32Value ("u0075u0075007500750075.I");
				}
				set {
					// Sets the Java field under the same encoded name.
					_members.StaticFields.SetValue ("u0075u0075007500750075.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjuuju']/field[@name='u0075uu007500750075']"
			[global::Android.Runtime.Register ("u0075uu007500750075")]
			 public static int U0075uu007500750075 {
				// Third int static of ujjuuju.
				get {
					return _members.StaticFields.GetInt32Value ("u0075uu007500750075.I");
				}
				set {
					// Java write with no conversion, since both sides use 32-bit ints.
					_members.StaticFields.SetValue ("u0075uu007500750075.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjuuju']/field[@name='uu0075u007500750075']"
			[global::Android.Runtime.Register ("uu0075u007500750075")]
			 public static int Uu0075u007500750075 {
				// Fourth int static of ujjuuju.
				get {
					return _members.StaticFields.GetInt32Value ("uu0075u007500750075.I");
				}
				set {
					// Assigns the Java static.
					_members.StaticFields.SetValue ("uu0075u007500750075.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$ujjuuju. It hides the base handle for code in this class.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns ujjuuju's own lookup table for instance operations.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class that base members compare with when choosing virtual or non-virtual
			/// calls.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered with _members for ujjuuju.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps an already existing Java ujjuuju object.
			/// </summary>
			protected Ujjuuju (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjuuju']/constructor[@name='ujuuuju.ujjuuju' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Ujjuuju () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Java-first object is already bound, so creation is skipped.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for this peer's runtime type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Peer owns the new reference from here on.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Java constructor runs after the peer is attached.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached callback delegate for P00700070007000700070p on this class.
			/// </summary>
			static Delegate? cb_p00700070007000700070p_Ljava_lang_String_C;
#pragma warning disable 0169
			/// <summary>
			/// Connector called by the runtime by name, as named in the Register attribute below.
			/// </summary>
			static Delegate GetP00700070007000700070p_Ljava_lang_String_CHandler ()
			{
				// Creates the delegate on first request and keeps it in the static field.
				if (cb_p00700070007000700070p_Ljava_lang_String_C is null)
					cb_p00700070007000700070p_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_P00700070007000700070p_Ljava_lang_String_C);
				return cb_p00700070007000700070p_Ljava_lang_String_C;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_P00700070007000700070p_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Resolves the managed Ujjuuju peer for the Java receiver without owning the
				// reference.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujjuuju __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujjuuju> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Managed copy of the Java string argument.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the override and returns its result to Java as a new local string
				// reference.
				IntPtr __ret = JNIEnv.NewString (__this.P00700070007000700070p (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Ujjuuju's override of the single-char String method, backed by the Java class
			/// ujjuuju.
			/// </summary>
			[global::Android.Runtime.Register ("p00700070007000700070p", "(Ljava/lang/String;C)Ljava/lang/String;", "GetP00700070007000700070p_Ljava_lang_String_CHandler")]
			public override unsafe string? P00700070007000700070p (string? p0, char p1)
			{
				// Converts p0 to a Java string, or to null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two argument slots ordered as in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Dispatches to Java: virtually for an exact Ujjuuju, non-virtually for a
					// managed subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("p00700070007000700070p.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts and releases the returned Java string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument reference on all paths.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjuuju']/method[@name='uu00750075007500750075' and count(parameter)=0]"
			[global::Android.Runtime.Register ("uu00750075007500750075", "()I", "")]
			public static unsafe int Uu00750075007500750075 ()
			{
				// Static int with no arguments on ujjuuju.
				var __rm = _members.StaticMethods.InvokeInt32Method ("uu00750075007500750075.()I", null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjuuju']/method[@name='uuu0075007500750075' and count(parameter)=0]"
			[global::Android.Runtime.Register ("uuu0075007500750075", "()I", "")]
			public static unsafe int Uuu0075007500750075 ()
			{
				// Another static int method of ujjuuju, cached by its own name.
				var __rm = _members.StaticMethods.InvokeInt32Method ("uuu0075007500750075.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$ujjuuju.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujjuuju", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujjuuju));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjuuuj']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujjuuuj", DoNotGenerateAcw=true)]
		public partial class Ujjuuuj : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuuuuj {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjuuuj']/field[@name='r007200720072rrr']"
			[global::Android.Runtime.Register ("r007200720072rrr")]
			 public static int R007200720072rrr {
				// Int static of ujuuuju$ujjuuuj, read live through JNI.
				get {
					return _members.StaticFields.GetInt32Value ("r007200720072rrr.I");
				}
				set {
					// Writes the Java static.
					_members.StaticFields.SetValue ("r007200720072rrr.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjuuuj']/field[@name='r0072rr0072rr']"
			[global::Android.Runtime.Register ("r0072rr0072rr")]
			 public static int R0072rr0072rr {
				// Second int static of ujjuuuj.
				get {
					return _members.StaticFields.GetInt32Value ("r0072rr0072rr.I");
				}
				set {
					// Sets it in Java.
					_members.StaticFields.SetValue ("r0072rr0072rr.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjuuuj']/field[@name='rr00720072rrr']"
			[global::Android.Runtime.Register ("rr00720072rrr")]
			 public static int Rr00720072rrr {
				// Third int static of ujjuuuj.
				get {
					return _members.StaticFields.GetInt32Value ("rr00720072rrr.I");
				}
				set {
					// Java write through the shared encoded name.
					_members.StaticFields.SetValue ("rr00720072rrr.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjuuuj']/field[@name='rrrr0072rr']"
			[global::Android.Runtime.Register ("rrrr0072rr")]
			 public static int Rrrr0072rr {
				// Fourth int static of ujjuuuj.
				get {
					return _members.StaticFields.GetInt32Value ("rrrr0072rr.I");
				}
				set {
					// Assigns the Java field directly.
					_members.StaticFields.SetValue ("rrrr0072rr.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$ujjuuuj; it hides the Uuuuuuj handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Keeps instance lookups bound to ujjuuuj.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class used in the base class's dispatch decision for this type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered with ujjuuuj's lookup table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps a Java ujjuuuj reference coming from Java.
			/// </summary>
			protected Ujjuuuj (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjuuuj']/constructor[@name='ujuuuju.ujjuuuj' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Ujjuuuj () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means the peer is being attached to a Java-made object.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java instance for the runtime type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Ownership of the local reference moves into this peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes with the Java no-argument constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Callback delegate cache for this class's single-char method.
			/// </summary>
			static Delegate? cb_p00700070007000700070p_Ljava_lang_String_C;
#pragma warning disable 0169
			/// <summary>
			/// Connector the runtime reaches by name when a managed override needs a Java entry
			/// point.
			/// </summary>
			static Delegate GetP00700070007000700070p_Ljava_lang_String_CHandler ()
			{
				// Lazy creation; later calls return the cached delegate.
				if (cb_p00700070007000700070p_Ljava_lang_String_C is null)
					cb_p00700070007000700070p_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_P00700070007000700070p_Ljava_lang_String_C);
				return cb_p00700070007000700070p_Ljava_lang_String_C;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_P00700070007000700070p_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Gets the managed Ujjuuuj for the Java receiver, borrowing its reference.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujjuuuj __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujjuuuj> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java String argument into managed code.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Invokes the managed override and gives Java a new local string for the result.
				IntPtr __ret = JNIEnv.NewString (__this.P00700070007000700070p (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Override backed by ujjuuuj's Java P00700070007000700070p.
			/// </summary>
			[global::Android.Runtime.Register ("p00700070007000700070p", "(Ljava/lang/String;C)Ljava/lang/String;", "GetP00700070007000700070p_Ljava_lang_String_CHandler")]
			public override unsafe string? P00700070007000700070p (string? p0, char p1)
			{
				// Java string for p0, or a null reference.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One String slot and one char slot, in signature order.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual call for an exact Ujjuuuj, non-virtual for managed subclasses, so
					// base calls do not recurse.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("p00700070007000700070p.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts the result and drops its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference in every case.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujjuuuj']/method[@name='rr0072r0072rr' and count(parameter)=0]"
			[global::Android.Runtime.Register ("rr0072r0072rr", "()I", "")]
			public static unsafe int Rr0072r0072rr ()
			{
				// This class's only static method: a no-argument Java int call.
				var __rm = _members.StaticMethods.InvokeInt32Method ("rr0072r0072rr.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$ujjuuuj.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujjuuuj", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujjuuuj));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujjju']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujujjju", DoNotGenerateAcw=true)]
		public partial class Ujujjju : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuuuuj {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujjju']/field[@name='y00790079y0079y0079']"
			[global::Android.Runtime.Register ("y00790079y0079y0079")]
			 public static int Y00790079y0079y0079 {
				// Int static of ujuuuju$ujujjju read through JNI.
				get {
					return _members.StaticFields.GetInt32Value ("y00790079y0079y0079.I");
				}
				set {
					// Writes the value into Java.
					_members.StaticFields.SetValue ("y00790079y0079y0079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujjju']/field[@name='y0079y00790079y0079']"
			[global::Android.Runtime.Register ("y0079y00790079y0079")]
			 public static int Y0079y00790079y0079 {
				// Second int static of ujujjju.
				get {
					return _members.StaticFields.GetInt32Value ("y0079y00790079y0079.I");
				}
				set {
					// Sets it in Java.
					_members.StaticFields.SetValue ("y0079y00790079y0079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujjju']/field[@name='yy007900790079y0079']"
			[global::Android.Runtime.Register ("yy007900790079y0079")]
			 public static int Yy007900790079y0079 {
				// Third int static of ujujjju.
				get {
					return _members.StaticFields.GetInt32Value ("yy007900790079y0079.I");
				}
				set {
					// Direct Java assignment.
					_members.StaticFields.SetValue ("yy007900790079y0079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujjju']/field[@name='yyy00790079y0079']"
			[global::Android.Runtime.Register ("yyy00790079y0079")]
			 public static int Yyy00790079y0079 {
				// Fourth int static of ujujjju.
				get {
					return _members.StaticFields.GetInt32Value ("yyy00790079y0079.I");
				}
				set {
					// Writes the Java field.
					_members.StaticFields.SetValue ("yyy00790079y0079.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$ujujjju.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Instance lookups use ujujjju's own table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class compared against by the base when choosing dispatch.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ujujjju.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps an existing Java ujujjju object.
			/// </summary>
			protected Ujujjju (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujjju']/constructor[@name='ujuuuju.ujujjju' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Ujujjju () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips allocation for a peer that Java created first.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for this peer's type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Peer takes the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Java constructor runs with the peer attached.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Per-class cache of the callback delegate.
			/// </summary>
			static Delegate? cb_p00700070007000700070p_Ljava_lang_String_C;
#pragma warning disable 0169
			/// <summary>
			/// Connector referenced by name from the Register attribute on the override below.
			/// </summary>
			static Delegate GetP00700070007000700070p_Ljava_lang_String_CHandler ()
			{
				// Created once, then reused.
				if (cb_p00700070007000700070p_Ljava_lang_String_C is null)
					cb_p00700070007000700070p_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_P00700070007000700070p_Ljava_lang_String_C);
				return cb_p00700070007000700070p_Ljava_lang_String_C;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_P00700070007000700070p_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Finds the managed Ujujjju for the Java receiver.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujujjju __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujujjju> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the borrowed String argument.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Calls the override and returns a new Java string to the caller.
				IntPtr __ret = JNIEnv.NewString (__this.P00700070007000700070p (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Ujujjju's single-char String method, delegating to Java ujujjju.
			/// </summary>
			[global::Android.Runtime.Register ("p00700070007000700070p", "(Ljava/lang/String;C)Ljava/lang/String;", "GetP00700070007000700070p_Ljava_lang_String_CHandler")]
			public override unsafe string? P00700070007000700070p (string? p0, char p1)
			{
				// Java copy of p0, or null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two arguments laid out as in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual for an exact Ujujjju, non-virtual for a managed subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("p00700070007000700070p.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts the Java string and releases its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujjju']/method[@name='y0079007900790079y0079' and count(parameter)=0]"
			[global::Android.Runtime.Register ("y0079007900790079y0079", "()I", "")]
			public static unsafe int Y0079007900790079y0079 ()
			{
				// Only static method here: a no-argument int from Java.
				var __rm = _members.StaticMethods.InvokeInt32Method ("y0079007900790079y0079.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$ujujjju.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujujjju", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujujjju));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujuju']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujujuju", DoNotGenerateAcw=true)]
		public partial class Ujujuju : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujjuju {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujuju']/field[@name='y007900790079yyy']"
			[global::Android.Runtime.Register ("y007900790079yyy")]
			 public static int Y007900790079yyy {
				// Int static of ujuuuju$ujujuju, a Uujjuju subclass, read live.
				get {
					return _members.StaticFields.GetInt32Value ("y007900790079yyy.I");
				}
				set {
					// Writes the Java static.
					_members.StaticFields.SetValue ("y007900790079yyy.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujuju']/field[@name='y0079yy0079yy']"
			[global::Android.Runtime.Register ("y0079yy0079yy")]
			 public static int Y0079yy0079yy {
				// Second int static of ujujuju.
				get {
					return _members.StaticFields.GetInt32Value ("y0079yy0079yy.I");
				}
				set {
					// Sets it in Java.
					_members.StaticFields.SetValue ("y0079yy0079yy.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujuju']/field[@name='yy00790079yyy']"
			[global::Android.Runtime.Register ("yy00790079yyy")]
			 public static int Yy00790079yyy {
				// Third int static of ujujuju.
				get {
					return _members.StaticFields.GetInt32Value ("yy00790079yyy.I");
				}
				set {
					// Java assignment by encoded name.
					_members.StaticFields.SetValue ("yy00790079yyy.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujuju']/field[@name='yyyy0079yy']"
			[global::Android.Runtime.Register ("yyyy0079yy")]
			 public static int Yyyy0079yy {
				// Fourth int static of ujujuju.
				get {
					return _members.StaticFields.GetInt32Value ("yyyy0079yy.I");
				}
				set {
					// Writes the Java field.
					_members.StaticFields.SetValue ("yyyy0079yy.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$ujujuju; it hides the Uujjuju handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Binds instance lookups to ujujuju.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class used in the base class's dispatch choice.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for ujujuju.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps a Java ujujuju reference.
			/// </summary>
			protected Ujujuju (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujuju']/constructor[@name='ujuuuju.ujujuju' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Ujujuju () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Java-created object already has its handle, so nothing is allocated.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for the runtime type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The peer owns the local reference after this.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cache for the Pppppp0070 callback delegate of this class.
			/// </summary>
			static Delegate? cb_pppppp0070_Ljava_lang_String_CC;
#pragma warning disable 0169
			/// <summary>
			/// Connector the runtime calls by name for managed overrides of the two-char method.
			/// </summary>
			static Delegate GetPppppp0070_Ljava_lang_String_CCHandler ()
			{
				// Builds the delegate once.
				if (cb_pppppp0070_Ljava_lang_String_CC is null)
					cb_pppppp0070_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Pppppp0070_Ljava_lang_String_CC);
				return cb_pppppp0070_Ljava_lang_String_CC;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_Pppppp0070_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Gets the managed Ujujuju for the Java receiver.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujujuju __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujujuju> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the String argument; a Java null remains null.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the override with both chars and returns a new Java string.
				IntPtr __ret = JNIEnv.NewString (__this.Pppppp0070 (p0, p1, p2));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Ujujuju's implementation of Uujjuju's abstract two-char method, calling Java
			/// ujujuju.
			/// </summary>
			[global::Android.Runtime.Register ("pppppp0070", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetPppppp0070_Ljava_lang_String_CCHandler")]
			public override unsafe string? Pppppp0070 (string? p0, char p1, char p2)
			{
				// Java string for p0, or null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Three slots: the String, then the two chars.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Virtual for an exact Ujujuju, non-virtual for a managed subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pppppp0070.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Converts the result and frees its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujuju']/method[@name='yy0079y0079yy' and count(parameter)=0]"
			[global::Android.Runtime.Register ("yy0079y0079yy", "()I", "")]
			public static unsafe int Yy0079y0079yy ()
			{
				// The single no-argument static int method of ujujuju.
				var __rm = _members.StaticMethods.InvokeInt32Method ("yy0079y0079yy.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$ujujuju.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujujuju", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujujuju));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujuuj']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujujuuj", DoNotGenerateAcw=true)]
		public partial class Ujujuuj : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuuuuj {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujuuj']/field[@name='r0072007200720072rr']"
			[global::Android.Runtime.Register ("r0072007200720072rr")]
			 public static int R0072007200720072rr {
				// Int static of ujuuuju$ujujuuj read through JNI.
				get {
					return _members.StaticFields.GetInt32Value ("r0072007200720072rr.I");
				}
				set {
					// Writes it to Java.
					_members.StaticFields.SetValue ("r0072007200720072rr.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujuuj']/field[@name='r00720072rr0072r']"
			[global::Android.Runtime.Register ("r00720072rr0072r")]
			 public static int R00720072rr0072r {
				// Second int static of ujujuuj.
				get {
					return _members.StaticFields.GetInt32Value ("r00720072rr0072r.I");
				}
				set {
					// Sets it in Java.
					_members.StaticFields.SetValue ("r00720072rr0072r.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujuuj']/field[@name='r0072rrr0072r']"
			[global::Android.Runtime.Register ("r0072rrr0072r")]
			 public static int R0072rrr0072r {
				// Third int static of ujujuuj.
				get {
					return _members.StaticFields.GetInt32Value ("r0072rrr0072r.I");
				}
				set {
					// Java assignment.
					_members.StaticFields.SetValue ("r0072rrr0072r.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujuuj']/field[@name='rrrrr0072r']"
			[global::Android.Runtime.Register ("rrrrr0072r")]
			 public static int Rrrrr0072r {
				// Fourth int static of ujujuuj.
				get {
					return _members.StaticFields.GetInt32Value ("rrrrr0072r.I");
				}
				set {
					// Writes the Java field.
					_members.StaticFields.SetValue ("rrrrr0072r.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$ujujuuj.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Instance lookups go to ujujuuj's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for the base class's dispatch choice.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ujujuuj.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps an existing Java ujujuuj.
			/// </summary>
			protected Ujujuuj (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujuuj']/constructor[@name='ujuuuju.ujujuuj' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Ujujuuj () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No allocation when the Java object came first.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for this type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Peer takes the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached callback delegate for the single-char method.
			/// </summary>
			static Delegate? cb_p00700070007000700070p_Ljava_lang_String_C;
#pragma warning disable 0169
			/// <summary>
			/// Connector reached by name for managed overrides.
			/// </summary>
			static Delegate GetP00700070007000700070p_Ljava_lang_String_CHandler ()
			{
				// One-time creation of the delegate.
				if (cb_p00700070007000700070p_Ljava_lang_String_C is null)
					cb_p00700070007000700070p_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_P00700070007000700070p_Ljava_lang_String_C);
				return cb_p00700070007000700070p_Ljava_lang_String_C;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_P00700070007000700070p_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Finds the managed Ujujuuj for the receiver.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujujuuj __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujujuuj> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the String argument.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Calls the override and returns the result as a new Java string.
				IntPtr __ret = JNIEnv.NewString (__this.P00700070007000700070p (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Ujujuuj's single-char String method backed by Java ujujuuj.
			/// </summary>
			[global::Android.Runtime.Register ("p00700070007000700070p", "(Ljava/lang/String;C)Ljava/lang/String;", "GetP00700070007000700070p_Ljava_lang_String_CHandler")]
			public override unsafe string? P00700070007000700070p (string? p0, char p1)
			{
				// Java string for p0, or null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two argument slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual for an exact Ujujuuj, non-virtual otherwise.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("p00700070007000700070p.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts and releases the result.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujujuuj']/method[@name='rr0072rr0072r' and count(parameter)=0]"
			[global::Android.Runtime.Register ("rr0072rr0072r", "()I", "")]
			public static unsafe int Rr0072rr0072r ()
			{
				// No-argument static int of ujujuuj.
				var __rm = _members.StaticMethods.InvokeInt32Method ("rr0072rr0072r.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$ujujuuj.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujujuuj", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujujuuj));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujuujju']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujuujju", DoNotGenerateAcw=true)]
		public partial class Ujuujju : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuuuuj {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujuujju']/field[@name='y007900790079y0079y']"
			[global::Android.Runtime.Register ("y007900790079y0079y")]
			 public static int Y007900790079y0079y {
				// Int static of ujuuuju$ujuujju, read live through JNI.
				get {
					return _members.StaticFields.GetInt32Value ("y007900790079y0079y.I");
				}
				set {
					// Writes the Java static.
					_members.StaticFields.SetValue ("y007900790079y0079y.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujuujju']/field[@name='y0079y0079y0079y']"
			[global::Android.Runtime.Register ("y0079y0079y0079y")]
			 public static int Y0079y0079y0079y {
				// Second int static of ujuujju.
				get {
					return _members.StaticFields.GetInt32Value ("y0079y0079y0079y.I");
				}
				set {
					// Sets it in Java.
					_members.StaticFields.SetValue ("y0079y0079y0079y.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujuujju']/field[@name='yy00790079y0079y']"
			[global::Android.Runtime.Register ("yy00790079y0079y")]
			 public static int Yy00790079y0079y {
				// Third int static of ujuujju.
				get {
					return _members.StaticFields.GetInt32Value ("yy00790079y0079y.I");
				}
				set {
					// Java assignment.
					_members.StaticFields.SetValue ("yy00790079y0079y.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujuujju']/field[@name='yyy0079y0079y']"
			[global::Android.Runtime.Register ("yyy0079y0079y")]
			 public static int Yyy0079y0079y {
				// Fourth int static of ujuujju.
				get {
					return _members.StaticFields.GetInt32Value ("yyy0079y0079y.I");
				}
				set {
					// Writes the Java field.
					_members.StaticFields.SetValue ("yyy0079y0079y.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$ujuujju.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Instance lookups use ujuujju's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for dispatch decisions in the base class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for ujuujju.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps a Java ujuujju reference.
			/// </summary>
			protected Ujuujju (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujuujju']/constructor[@name='ujuuuju.ujuujju' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Ujuujju () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation for a Java-first object.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for the runtime type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Ownership of the local reference passes to the peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Callback delegate cache.
			/// </summary>
			static Delegate? cb_p00700070007000700070p_Ljava_lang_String_C;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute.
			/// </summary>
			static Delegate GetP00700070007000700070p_Ljava_lang_String_CHandler ()
			{
				// Created on first call only.
				if (cb_p00700070007000700070p_Ljava_lang_String_C is null)
					cb_p00700070007000700070p_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_P00700070007000700070p_Ljava_lang_String_C);
				return cb_p00700070007000700070p_Ljava_lang_String_C;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_P00700070007000700070p_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Gets the managed Ujuujju for the receiver.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujuujju __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujuujju> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the String argument.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the override and returns a new Java string.
				IntPtr __ret = JNIEnv.NewString (__this.P00700070007000700070p (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Ujuujju's single-char String method backed by Java ujuujju.
			/// </summary>
			[global::Android.Runtime.Register ("p00700070007000700070p", "(Ljava/lang/String;C)Ljava/lang/String;", "GetP00700070007000700070p_Ljava_lang_String_CHandler")]
			public override unsafe string? P00700070007000700070p (string? p0, char p1)
			{
				// Java string for p0, or null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two slots ordered as in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual for an exact Ujuujju, non-virtual for a managed subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("p00700070007000700070p.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts and frees the result.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujuujju']/method[@name='y0079yy00790079y' and count(parameter)=0]"
			[global::Android.Runtime.Register ("y0079yy00790079y", "()I", "")]
			public static unsafe int Y0079yy00790079y ()
			{
				// No-argument static int of ujuujju.
				var __rm = _members.StaticMethods.InvokeInt32Method ("y0079yy00790079y.()I", null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujuujju']/method[@name='yyyy00790079y' and count(parameter)=0]"
			[global::Android.Runtime.Register ("yyyy00790079y", "()I", "")]
			public static unsafe int Yyyy00790079y ()
			{
				// Second static int of ujuujju, cached separately by name.
				var __rm = _members.StaticMethods.InvokeInt32Method ("yyyy00790079y.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$ujuujju.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujuujju", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujuujju));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujuuuuj']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujuuuuj", DoNotGenerateAcw=true)]
		public partial class Ujuuuuj : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujjuju {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujuuuuj']/field[@name='y0079y0079007900790079']"
			[global::Android.Runtime.Register ("y0079y0079007900790079")]
			 public static int Y0079y0079007900790079 {
				// Int static of ujuuuju$ujuuuuj, a Uujjuju subclass, read live.
				get {
					return _members.StaticFields.GetInt32Value ("y0079y0079007900790079.I");
				}
				set {
					// Writes the Java static.
					_members.StaticFields.SetValue ("y0079y0079007900790079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujuuuuj']/field[@name='yy00790079007900790079']"
			[global::Android.Runtime.Register ("yy00790079007900790079")]
			 public static int Yy00790079007900790079 {
				// Second int static of ujuuuuj.
				get {
					return _members.StaticFields.GetInt32Value ("yy00790079007900790079.I");
				}
				set {
					// Sets it in Java.
					_members.StaticFields.SetValue ("yy00790079007900790079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujuuuuj']/field[@name='yyy0079007900790079']"
			[global::Android.Runtime.Register ("yyy0079007900790079")]
			 public static int Yyy0079007900790079 {
				// Third and last int static of ujuuuuj.
				get {
					return _members.StaticFields.GetInt32Value ("yyy0079007900790079.I");
				}
				set {
					// Java assignment.
					_members.StaticFields.SetValue ("yyy0079007900790079.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$ujuuuuj.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Instance lookups use ujuuuuj's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for the base class's dispatch choice.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for ujuuuuj.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps a Java ujuuuuj reference.
			/// </summary>
			protected Ujuuuuj (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujuuuuj']/constructor[@name='ujuuuju.ujuuuuj' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Ujuuuuj () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No allocation for a Java-first object.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for the runtime type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Peer takes the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Callback delegate cache for the two-char method.
			/// </summary>
			static Delegate? cb_pppppp0070_Ljava_lang_String_CC;
#pragma warning disable 0169
			/// <summary>
			/// Connector called by name for managed overrides.
			/// </summary>
			static Delegate GetPppppp0070_Ljava_lang_String_CCHandler ()
			{
				// One-time delegate creation.
				if (cb_pppppp0070_Ljava_lang_String_CC is null)
					cb_pppppp0070_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Pppppp0070_Ljava_lang_String_CC);
				return cb_pppppp0070_Ljava_lang_String_CC;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_Pppppp0070_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Finds the managed Ujuuuuj for the receiver.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujuuuuj __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujuuuuj> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the String argument.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the override and returns a new Java string.
				IntPtr __ret = JNIEnv.NewString (__this.Pppppp0070 (p0, p1, p2));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Ujuuuuj's two-char String method backed by Java ujuuuuj.
			/// </summary>
			[global::Android.Runtime.Register ("pppppp0070", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetPppppp0070_Ljava_lang_String_CCHandler")]
			public override unsafe string? Pppppp0070 (string? p0, char p1, char p2)
			{
				// Java string for p0, or null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Three slots: the String and two chars.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Virtual for an exact Ujuuuuj, non-virtual for a managed subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pppppp0070.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Converts and frees the result.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$ujuuuuj']/method[@name='r0072rrrrr' and count(parameter)=0]"
			[global::Android.Runtime.Register ("r0072rrrrr", "()I", "")]
			public static unsafe int R0072rrrrr ()
			{
				// No-argument static int of ujuuuuj.
				var __rm = _members.StaticMethods.InvokeInt32Method ("r0072rrrrr.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$ujuuuuj.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$ujuuuuj", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Ujuuuuj));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujjjju']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uujjjju", DoNotGenerateAcw=true)]
		public partial class Uujjjju : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujjuju {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujjjju']/field[@name='y00790079yy00790079']"
			[global::Android.Runtime.Register ("y00790079yy00790079")]
			 public static int Y00790079yy00790079 {
				// Int static of ujuuuju$uujjjju read live through JNI.
				get {
					return _members.StaticFields.GetInt32Value ("y00790079yy00790079.I");
				}
				set {
					// Writes the Java static.
					_members.StaticFields.SetValue ("y00790079yy00790079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujjjju']/field[@name='y0079y0079y00790079']"
			[global::Android.Runtime.Register ("y0079y0079y00790079")]
			 public static int Y0079y0079y00790079 {
				// Second int static of uujjjju.
				get {
					return _members.StaticFields.GetInt32Value ("y0079y0079y00790079.I");
				}
				set {
					// Sets it in Java.
					_members.StaticFields.SetValue ("y0079y0079y00790079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujjjju']/field[@name='y0079yyy00790079']"
			[global::Android.Runtime.Register ("y0079yyy00790079")]
			 public static int Y0079yyy00790079 {
				// Third int static of uujjjju.
				get {
					return _members.StaticFields.GetInt32Value ("y0079yyy00790079.I");
				}
				set {
					// Java assignment.
					_members.StaticFields.SetValue ("y0079yyy00790079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujjjju']/field[@name='yyyyy00790079']"
			[global::Android.Runtime.Register ("yyyyy00790079")]
			 public static int Yyyyy00790079 {
				// Fourth int static of uujjjju.
				get {
					return _members.StaticFields.GetInt32Value ("yyyyy00790079.I");
				}
				set {
					// Writes the Java field.
					_members.StaticFields.SetValue ("yyyyy00790079.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$uujjjju.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Instance lookups use uujjjju's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for uujjjju.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps a Java uujjjju reference.
			/// </summary>
			protected Uujjjju (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujjjju']/constructor[@name='ujuuuju.uujjjju' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Uujjjju () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when Java made the object.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for this type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Peer takes the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Callback delegate cache.
			/// </summary>
			static Delegate? cb_pppppp0070_Ljava_lang_String_CC;
#pragma warning disable 0169
			/// <summary>
			/// Connector reached by name from the Register attribute.
			/// </summary>
			static Delegate GetPppppp0070_Ljava_lang_String_CCHandler ()
			{
				// Builds the delegate once.
				if (cb_pppppp0070_Ljava_lang_String_CC is null)
					cb_pppppp0070_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Pppppp0070_Ljava_lang_String_CC);
				return cb_pppppp0070_Ljava_lang_String_CC;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_Pppppp0070_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Finds the managed Uujjjju for the receiver.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujjjju __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujjjju> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the String argument.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the override and returns a new Java string.
				IntPtr __ret = JNIEnv.NewString (__this.Pppppp0070 (p0, p1, p2));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Uujjjju's two-char String method backed by Java uujjjju.
			/// </summary>
			[global::Android.Runtime.Register ("pppppp0070", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetPppppp0070_Ljava_lang_String_CCHandler")]
			public override unsafe string? Pppppp0070 (string? p0, char p1, char p2)
			{
				// Java string for p0, or null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Three argument slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Virtual for an exact Uujjjju, non-virtual for a managed subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pppppp0070.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Converts and frees the result.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujjjju']/method[@name='yy0079yy00790079' and count(parameter)=0]"
			[global::Android.Runtime.Register ("yy0079yy00790079", "()I", "")]
			public static unsafe int Yy0079yy00790079 ()
			{
				// No-argument static int of uujjjju.
				var __rm = _members.StaticMethods.InvokeInt32Method ("yy0079yy00790079.()I", null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujjjju']/method[@name='yyy0079y00790079' and count(parameter)=0]"
			[global::Android.Runtime.Register ("yyy0079y00790079", "()I", "")]
			public static unsafe int Yyy0079y00790079 ()
			{
				// Second static int of uujjjju.
				var __rm = _members.StaticMethods.InvokeInt32Method ("yyy0079y00790079.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$uujjjju.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uujjjju", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujjjju));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujjuju']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uujjuju", DoNotGenerateAcw=true)]
		public abstract partial class Uujjuju : global::Java.Lang.Object {

			/// <summary>
			/// Callback cache in the abstract base. Each subclass above declares its own field of
			/// this name, so every class keeps a separate delegate.
			/// </summary>
			static Delegate? cb_pppppp0070_Ljava_lang_String_CC;
#pragma warning disable 0169
			/// <summary>
			/// Connector for the abstract method. The runtime uses it when Java calls Pppppp0070 on
			/// an object whose Java class is backed by a managed implementation.
			/// </summary>
			static Delegate GetPppppp0070_Ljava_lang_String_CCHandler ()
			{
				// Creates the exception-wrapped delegate on first use.
				if (cb_pppppp0070_Ljava_lang_String_CC is null)
					cb_pppppp0070_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Pppppp0070_Ljava_lang_String_CC);
				return cb_pppppp0070_Ljava_lang_String_CC;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_Pppppp0070_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Resolves the receiver as Uujjuju. For a Java object with no more specific
				// managed type, the runtime supplies the invoker class below.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujjuju __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujjuju> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the borrowed String argument.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Virtual call into whichever managed class implements Pppppp0070, then returns
				// its result as a new Java string.
				IntPtr __ret = JNIEnv.NewString (__this.Pppppp0070 (p0, p1, p2));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujjuju']/method[@name='pppppp0070' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
			[global::Android.Runtime.Register ("pppppp0070", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetPppppp0070_Ljava_lang_String_CCHandler")]
			public abstract string? Pppppp0070 (string? p0, char p1, char p2);
			/// <summary>
			/// Handle of ujuuuju$uujjuju, the abstract base Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Base lookup table. Each subclass overrides this so its own calls resolve against its
			/// own class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for base dispatch decisions. UujjujuInvoker inherits this value because
			/// it does not override it.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for uujjuju.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps an existing Java object of this abstract type; subclasses and the invoker
			/// chain to it.
			/// </summary>
			protected Uujjuju (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujjuju']/constructor[@name='ujuuuju.uujjuju' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Uujjuju () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means Java created the object first.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates a Java object for the concrete managed subclass being built, since an
				// abstract class cannot be created directly.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Peer takes the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor of uujjuju.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Lookup cache for ujuuuju$uujjuju.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uujjuju", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujjuju));
		}

		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uujjuju", DoNotGenerateAcw=true)]
		internal class UujjujuInvoker : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujjuju {
			/// <summary>
			/// Only the wrapping constructor exists, because invokers wrap Java objects and never
			/// create them.
			/// </summary>
			public UujjujuInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Own lookup table whose managed peer type is the invoker itself. ThresholdType below
			/// therefore reports UujjujuInvoker.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uujjuju", typeof (UujjujuInvoker));

			/// <summary>
			/// Routes instance calls through the invoker's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the invoker as the managed type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Supplies the abstract method for wrapped Java objects by calling Java.
			/// </summary>
			[global::Android.Runtime.Register ("pppppp0070", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetPppppp0070_Ljava_lang_String_CCHandler")]
			public override unsafe string? Pppppp0070 (string? p0, char p1, char p2)
			{
				// Java string for p0, or null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Three slots: the String and two chars.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Always a virtual Java call. The Java object's own implementation runs, since
					// no managed override sits behind an invoker.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("pppppp0070.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Converts and frees the result.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujujju']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uujujju", DoNotGenerateAcw=true)]
		public partial class Uujujju : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuuuuj {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujujju']/field[@name='y00790079y00790079y']"
			[global::Android.Runtime.Register ("y00790079y00790079y")]
			 public static int Y00790079y00790079y {
				// Int static of ujuuuju$uujujju, a Uuuuuuj subclass, read live.
				get {
					return _members.StaticFields.GetInt32Value ("y00790079y00790079y.I");
				}
				set {
					// Writes the Java static.
					_members.StaticFields.SetValue ("y00790079y00790079y.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujujju']/field[@name='y0079y007900790079y']"
			[global::Android.Runtime.Register ("y0079y007900790079y")]
			 public static int Y0079y007900790079y {
				// Second int static of uujujju.
				get {
					return _members.StaticFields.GetInt32Value ("y0079y007900790079y.I");
				}
				set {
					// Sets it in Java.
					_members.StaticFields.SetValue ("y0079y007900790079y.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujujju']/field[@name='yy0079y00790079y']"
			[global::Android.Runtime.Register ("yy0079y00790079y")]
			 public static int Yy0079y00790079y {
				// Third int static of uujujju.
				get {
					return _members.StaticFields.GetInt32Value ("yy0079y00790079y.I");
				}
				set {
					// Java assignment.
					_members.StaticFields.SetValue ("yy0079y00790079y.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujujju']/field[@name='yyy007900790079y']"
			[global::Android.Runtime.Register ("yyy007900790079y")]
			 public static int Yyy007900790079y {
				// Fourth int static of uujujju.
				get {
					return _members.StaticFields.GetInt32Value ("yyy007900790079y.I");
				}
				set {
					// Writes the Java field.
					_members.StaticFields.SetValue ("yyy007900790079y.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$uujujju.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Instance lookups use uujujju's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for uujujju.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps a Java uujujju reference.
			/// </summary>
			protected Uujujju (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujujju']/constructor[@name='ujuuuju.uujujju' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Uujujju () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No allocation for a Java-first object.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for this type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Peer takes the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Callback delegate cache.
			/// </summary>
			static Delegate? cb_p00700070007000700070p_Ljava_lang_String_C;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute.
			/// </summary>
			static Delegate GetP00700070007000700070p_Ljava_lang_String_CHandler ()
			{
				// One-time creation of the delegate.
				if (cb_p00700070007000700070p_Ljava_lang_String_C is null)
					cb_p00700070007000700070p_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_P00700070007000700070p_Ljava_lang_String_C);
				return cb_p00700070007000700070p_Ljava_lang_String_C;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_P00700070007000700070p_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Finds the managed Uujujju for the receiver.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujujju __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujujju> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the String argument.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the override and returns a new Java string.
				IntPtr __ret = JNIEnv.NewString (__this.P00700070007000700070p (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Uujujju's single-char String method backed by Java uujujju.
			/// </summary>
			[global::Android.Runtime.Register ("p00700070007000700070p", "(Ljava/lang/String;C)Ljava/lang/String;", "GetP00700070007000700070p_Ljava_lang_String_CHandler")]
			public override unsafe string? P00700070007000700070p (string? p0, char p1)
			{
				// Java string for p0, or null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two argument slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual for an exact Uujujju, non-virtual for a managed subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("p00700070007000700070p.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts and frees the result.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujujju']/method[@name='yy0079007900790079y' and count(parameter)=0]"
			[global::Android.Runtime.Register ("yy0079007900790079y", "()I", "")]
			public static unsafe int Yy0079007900790079y ()
			{
				// No-argument static int of uujujju.
				var __rm = _members.StaticMethods.InvokeInt32Method ("yy0079007900790079y.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$uujujju.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uujujju", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujujju));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujuuju']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uujuuju", DoNotGenerateAcw=true)]
		public partial class Uujuuju : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuuuuj {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujuuju']/field[@name='u0075u0075u00750075']"
			[global::Android.Runtime.Register ("u0075u0075u00750075")]
			 public static int U0075u0075u00750075 {
				// Int static of ujuuuju$uujuuju read through JNI.
				get {
					return _members.StaticFields.GetInt32Value ("u0075u0075u00750075.I");
				}
				set {
					// Writes the Java static.
					_members.StaticFields.SetValue ("u0075u0075u00750075.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujuuju']/field[@name='uu00750075u00750075']"
			[global::Android.Runtime.Register ("uu00750075u00750075")]
			 public static int Uu00750075u00750075 {
				// Second int static of uujuuju.
				get {
					return _members.StaticFields.GetInt32Value ("uu00750075u00750075.I");
				}
				set {
					// Sets it in Java.
					_members.StaticFields.SetValue ("uu00750075u00750075.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujuuju']/field[@name='uuu0075u00750075']"
			[global::Android.Runtime.Register ("uuu0075u00750075")]
			 public static int Uuu0075u00750075 {
				// Third int static of uujuuju.
				get {
					return _members.StaticFields.GetInt32Value ("uuu0075u00750075.I");
				}
				set {
					// Java assignment.
					_members.StaticFields.SetValue ("uuu0075u00750075.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujuuju']/field[@name='uuuu007500750075']"
			[global::Android.Runtime.Register ("uuuu007500750075")]
			 public static int Uuuu007500750075 {
				// Fourth int static of uujuuju.
				get {
					return _members.StaticFields.GetInt32Value ("uuuu007500750075.I");
				}
				set {
					// Writes the Java field.
					_members.StaticFields.SetValue ("uuuu007500750075.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$uujuuju.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Instance lookups use uujuuju's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for uujuuju.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps a Java uujuuju reference.
			/// </summary>
			protected Uujuuju (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujuuju']/constructor[@name='ujuuuju.uujuuju' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Uujuuju () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when Java made the object.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for this type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Peer takes the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Callback delegate cache.
			/// </summary>
			static Delegate? cb_p00700070007000700070p_Ljava_lang_String_C;
#pragma warning disable 0169
			/// <summary>
			/// Connector reached by name.
			/// </summary>
			static Delegate GetP00700070007000700070p_Ljava_lang_String_CHandler ()
			{
				// Builds the delegate once.
				if (cb_p00700070007000700070p_Ljava_lang_String_C is null)
					cb_p00700070007000700070p_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_P00700070007000700070p_Ljava_lang_String_C);
				return cb_p00700070007000700070p_Ljava_lang_String_C;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_P00700070007000700070p_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Finds the managed Uujuuju for the receiver.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujuuju __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujuuju> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the String argument.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the override and returns a new Java string.
				IntPtr __ret = JNIEnv.NewString (__this.P00700070007000700070p (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Uujuuju's single-char String method backed by Java uujuuju.
			/// </summary>
			[global::Android.Runtime.Register ("p00700070007000700070p", "(Ljava/lang/String;C)Ljava/lang/String;", "GetP00700070007000700070p_Ljava_lang_String_CHandler")]
			public override unsafe string? P00700070007000700070p (string? p0, char p1)
			{
				// Java string for p0, or null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two argument slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual for an exact Uujuuju, non-virtual for a managed subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("p00700070007000700070p.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts and frees the result.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujuuju']/method[@name='u007500750075u00750075' and count(parameter)=0]"
			[global::Android.Runtime.Register ("u007500750075u00750075", "()I", "")]
			public static unsafe int U007500750075u00750075 ()
			{
				// No-argument static int of uujuuju.
				var __rm = _members.StaticMethods.InvokeInt32Method ("u007500750075u00750075.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$uujuuju.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uujuuju", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujuuju));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujuuuj']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uujuuuj", DoNotGenerateAcw=true)]
		public partial class Uujuuuj : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujjuju {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujuuuj']/field[@name='r00720072rrrr']"
			[global::Android.Runtime.Register ("r00720072rrrr")]
			 public static int R00720072rrrr {
				// Int static of ujuuuju$uujuuuj, a Uujjuju subclass, read live.
				get {
					return _members.StaticFields.GetInt32Value ("r00720072rrrr.I");
				}
				set {
					// Writes the Java static.
					_members.StaticFields.SetValue ("r00720072rrrr.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujuuuj']/field[@name='rr0072rrrr']"
			[global::Android.Runtime.Register ("rr0072rrrr")]
			 public static int Rr0072rrrr {
				// Second int static of uujuuuj.
				get {
					return _members.StaticFields.GetInt32Value ("rr0072rrrr.I");
				}
				set {
					// Sets it in Java.
					_members.StaticFields.SetValue ("rr0072rrrr.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujuuuj']/field[@name='rrr0072rrr']"
			[global::Android.Runtime.Register ("rrr0072rrr")]
			 public static int Rrr0072rrr {
				// Third and last int static of uujuuuj.
				get {
					return _members.StaticFields.GetInt32Value ("rrr0072rrr.I");
				}
				set {
					// Java assignment.
					_members.StaticFields.SetValue ("rrr0072rrr.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$uujuuuj.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Instance lookups use uujuuuj's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for uujuuuj.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps a Java uujuuuj reference.
			/// </summary>
			protected Uujuuuj (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujuuuj']/constructor[@name='ujuuuju.uujuuuj' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Uujuuuj () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No allocation for a Java-first object.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for this type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Peer takes the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Callback delegate cache for the two-char method.
			/// </summary>
			static Delegate? cb_pppppp0070_Ljava_lang_String_CC;
#pragma warning disable 0169
			/// <summary>
			/// Connector called by name for managed overrides.
			/// </summary>
			static Delegate GetPppppp0070_Ljava_lang_String_CCHandler ()
			{
				// One-time creation of the delegate.
				if (cb_pppppp0070_Ljava_lang_String_CC is null)
					cb_pppppp0070_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Pppppp0070_Ljava_lang_String_CC);
				return cb_pppppp0070_Ljava_lang_String_CC;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_Pppppp0070_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Finds the managed Uujuuuj for the receiver.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujuuuj __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujuuuj> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the String argument.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the override and returns a new Java string.
				IntPtr __ret = JNIEnv.NewString (__this.Pppppp0070 (p0, p1, p2));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Uujuuuj's two-char String method backed by Java uujuuuj.
			/// </summary>
			[global::Android.Runtime.Register ("pppppp0070", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetPppppp0070_Ljava_lang_String_CCHandler")]
			public override unsafe string? Pppppp0070 (string? p0, char p1, char p2)
			{
				// Java string for p0, or null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Three argument slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Virtual for an exact Uujuuuj, non-virtual for a managed subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pppppp0070.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Converts and frees the result.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uujuuuj']/method[@name='r0072r0072rrr' and count(parameter)=0]"
			[global::Android.Runtime.Register ("r0072r0072rrr", "()I", "")]
			public static unsafe int R0072r0072rrr ()
			{
				// No-argument static int of uujuuuj.
				var __rm = _members.StaticMethods.InvokeInt32Method ("r0072r0072rrr.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$uujuuuj.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uujuuuj", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujuuuj));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujjju']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uuujjju", DoNotGenerateAcw=true)]
		public partial class Uuujjju : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuuuuj {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujjju']/field[@name='y007900790079yy0079']"
			[global::Android.Runtime.Register ("y007900790079yy0079")]
			 public static int Y007900790079yy0079 {
				// Int static of ujuuuju$uuujjju read through JNI.
				get {
					return _members.StaticFields.GetInt32Value ("y007900790079yy0079.I");
				}
				set {
					// Writes the Java static.
					_members.StaticFields.SetValue ("y007900790079yy0079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujjju']/field[@name='y0079y0079yy0079']"
			[global::Android.Runtime.Register ("y0079y0079yy0079")]
			 public static int Y0079y0079yy0079 {
				// Second int static of uuujjju.
				get {
					return _members.StaticFields.GetInt32Value ("y0079y0079yy0079.I");
				}
				set {
					// Sets it in Java.
					_members.StaticFields.SetValue ("y0079y0079yy0079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujjju']/field[@name='yy00790079yy0079']"
			[global::Android.Runtime.Register ("yy00790079yy0079")]
			 public static int Yy00790079yy0079 {
				// Third int static of uuujjju.
				get {
					return _members.StaticFields.GetInt32Value ("yy00790079yy0079.I");
				}
				set {
					// Java assignment.
					_members.StaticFields.SetValue ("yy00790079yy0079.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujjju']/field[@name='yyyy0079y0079']"
			[global::Android.Runtime.Register ("yyyy0079y0079")]
			 public static int Yyyy0079y0079 {
				// Fourth int static of uuujjju.
				get {
					return _members.StaticFields.GetInt32Value ("yyyy0079y0079.I");
				}
				set {
					// Writes the Java field.
					_members.StaticFields.SetValue ("yyyy0079y0079.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$uuujjju.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Instance lookups use uuujjju's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for uuujjju.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps a Java uuujjju reference.
			/// </summary>
			protected Uuujjju (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujjju']/constructor[@name='ujuuuju.uuujjju' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Uuujjju () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when Java made the object.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for this type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Peer takes the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Callback delegate cache.
			/// </summary>
			static Delegate? cb_p00700070007000700070p_Ljava_lang_String_C;
#pragma warning disable 0169
			/// <summary>
			/// Connector reached by name.
			/// </summary>
			static Delegate GetP00700070007000700070p_Ljava_lang_String_CHandler ()
			{
				// Builds the delegate once.
				if (cb_p00700070007000700070p_Ljava_lang_String_C is null)
					cb_p00700070007000700070p_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_P00700070007000700070p_Ljava_lang_String_C);
				return cb_p00700070007000700070p_Ljava_lang_String_C;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_P00700070007000700070p_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Finds the managed Uuujjju for the receiver.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuujjju __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuujjju> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the String argument.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the override and returns a new Java string.
				IntPtr __ret = JNIEnv.NewString (__this.P00700070007000700070p (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Uuujjju's single-char String method backed by Java uuujjju.
			/// </summary>
			[global::Android.Runtime.Register ("p00700070007000700070p", "(Ljava/lang/String;C)Ljava/lang/String;", "GetP00700070007000700070p_Ljava_lang_String_CHandler")]
			public override unsafe string? P00700070007000700070p (string? p0, char p1)
			{
				// Java string for p0, or null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two argument slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual for an exact Uuujjju, non-virtual for a managed subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("p00700070007000700070p.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts and frees the result.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujjju']/method[@name='y0079yy0079y0079' and count(parameter)=0]"
			[global::Android.Runtime.Register ("y0079yy0079y0079", "()I", "")]
			public static unsafe int Y0079yy0079y0079 ()
			{
				// No-argument static int of uuujjju.
				var __rm = _members.StaticMethods.InvokeInt32Method ("y0079yy0079y0079.()I", null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujjju']/method[@name='yy0079y0079y0079' and count(parameter)=0]"
			[global::Android.Runtime.Register ("yy0079y0079y0079", "()I", "")]
			public static unsafe int Yy0079y0079y0079 ()
			{
				// Second static int of uuujjju.
				var __rm = _members.StaticMethods.InvokeInt32Method ("yy0079y0079y0079.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$uuujjju.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uuujjju", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuujjju));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujuju']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uuujuju", DoNotGenerateAcw=true)]
		public partial class Uuujuju : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujjuju {

			/// <summary>
			/// Callback delegate cache. In this class it is declared before the fields, which has
			/// no effect on behaviour.
			/// </summary>
			static Delegate? cb_pppppp0070_Ljava_lang_String_CC;
#pragma warning disable 0169
			/// <summary>
			/// Connector for managed overrides of the two-char method.
			/// </summary>
			static Delegate GetPppppp0070_Ljava_lang_String_CCHandler ()
			{
				// Builds the delegate on first use.
				if (cb_pppppp0070_Ljava_lang_String_CC is null)
					cb_pppppp0070_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Pppppp0070_Ljava_lang_String_CC);
				return cb_pppppp0070_Ljava_lang_String_CC;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_Pppppp0070_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Finds the managed Uuujuju for the receiver.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuujuju __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuujuju> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the String argument.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the override and returns a new Java string.
				IntPtr __ret = JNIEnv.NewString (__this.Pppppp0070 (p0, p1, p2));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujuju']/field[@name='y00790079yyyy']"
			[global::Android.Runtime.Register ("y00790079yyyy")]
			 public static int Y00790079yyyy {
				// Int static of ujuuuju$uuujuju read live.
				get {
					return _members.StaticFields.GetInt32Value ("y00790079yyyy.I");
				}
				set {
					// Writes the Java static.
					_members.StaticFields.SetValue ("y00790079yyyy.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujuju']/field[@name='y0079yyyyy']"
			[global::Android.Runtime.Register ("y0079yyyyy")]
			 public static int Y0079yyyyy {
				// Second int static of uuujuju.
				get {
					return _members.StaticFields.GetInt32Value ("y0079yyyyy.I");
				}
				set {
					// Sets it in Java.
					_members.StaticFields.SetValue ("y0079yyyyy.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujuju']/field[@name='yy0079yyyy']"
			[global::Android.Runtime.Register ("yy0079yyyy")]
			 public static int Yy0079yyyy {
				// Third int static of uuujuju.
				get {
					return _members.StaticFields.GetInt32Value ("yy0079yyyy.I");
				}
				set {
					// Java assignment.
					_members.StaticFields.SetValue ("yy0079yyyy.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujuju']/field[@name='yyy0079yyy']"
			[global::Android.Runtime.Register ("yyy0079yyy")]
			 public static int Yyy0079yyy {
				// Fourth int static of uuujuju.
				get {
					return _members.StaticFields.GetInt32Value ("yyy0079yyy.I");
				}
				set {
					// Writes the Java field.
					_members.StaticFields.SetValue ("yyy0079yyy.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$uuujuju.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Instance lookups use uuujuju's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for uuujuju.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps a Java uuujuju reference.
			/// </summary>
			protected Uuujuju (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujuju']/constructor[@name='ujuuuju.uuujuju' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Uuujuju () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No allocation for a Java-first object.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for this type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Peer takes the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Uuujuju's two-char String method backed by Java uuujuju.
			/// </summary>
			[global::Android.Runtime.Register ("pppppp0070", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetPppppp0070_Ljava_lang_String_CCHandler")]
			public override unsafe string? Pppppp0070 (string? p0, char p1, char p2)
			{
				// Java string for p0, or null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Three argument slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Virtual for an exact Uuujuju, non-virtual for a managed subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pppppp0070.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Converts and frees the result.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujuju']/method[@name='y0079y0079yyy' and count(parameter)=0]"
			[global::Android.Runtime.Register ("y0079y0079yyy", "()I", "")]
			public static unsafe int Y0079y0079yyy ()
			{
				// No-argument static int of uuujuju.
				var __rm = _members.StaticMethods.InvokeInt32Method ("y0079y0079yyy.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$uuujuju.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uuujuju", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuujuju));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujuuj']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uuujuuj", DoNotGenerateAcw=true)]
		public partial class Uuujuuj : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuuuuj {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujuuj']/field[@name='r00720072r0072rr']"
			[global::Android.Runtime.Register ("r00720072r0072rr")]
			 public static int R00720072r0072rr {
				// Int static of ujuuuju$uuujuuj read through JNI.
				get {
					return _members.StaticFields.GetInt32Value ("r00720072r0072rr.I");
				}
				set {
					// Writes the Java static.
					_members.StaticFields.SetValue ("r00720072r0072rr.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujuuj']/field[@name='r0072r00720072rr']"
			[global::Android.Runtime.Register ("r0072r00720072rr")]
			 public static int R0072r00720072rr {
				// Second int static of uuujuuj.
				get {
					return _members.StaticFields.GetInt32Value ("r0072r00720072rr.I");
				}
				set {
					// Sets it in Java.
					_members.StaticFields.SetValue ("r0072r00720072rr.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujuuj']/field[@name='rrr00720072rr']"
			[global::Android.Runtime.Register ("rrr00720072rr")]
			 public static int Rrr00720072rr {
				// Third and last int static of uuujuuj.
				get {
					return _members.StaticFields.GetInt32Value ("rrr00720072rr.I");
				}
				set {
					// Java assignment.
					_members.StaticFields.SetValue ("rrr00720072rr.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$uuujuuj.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Instance lookups use uuujuuj's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for uuujuuj.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps a Java uuujuuj reference.
			/// </summary>
			protected Uuujuuj (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujuuj']/constructor[@name='ujuuuju.uuujuuj' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Uuujuuj () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when Java made the object.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for this type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Peer takes the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Callback delegate cache.
			/// </summary>
			static Delegate? cb_p00700070007000700070p_Ljava_lang_String_C;
#pragma warning disable 0169
			/// <summary>
			/// Connector reached by name.
			/// </summary>
			static Delegate GetP00700070007000700070p_Ljava_lang_String_CHandler ()
			{
				// Builds the delegate once.
				if (cb_p00700070007000700070p_Ljava_lang_String_C is null)
					cb_p00700070007000700070p_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_P00700070007000700070p_Ljava_lang_String_C);
				return cb_p00700070007000700070p_Ljava_lang_String_C;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_P00700070007000700070p_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Finds the managed Uuujuuj for the receiver.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuujuuj __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuujuuj> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the String argument.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the override and returns a new Java string.
				IntPtr __ret = JNIEnv.NewString (__this.P00700070007000700070p (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Uuujuuj's single-char String method backed by Java uuujuuj.
			/// </summary>
			[global::Android.Runtime.Register ("p00700070007000700070p", "(Ljava/lang/String;C)Ljava/lang/String;", "GetP00700070007000700070p_Ljava_lang_String_CHandler")]
			public override unsafe string? P00700070007000700070p (string? p0, char p1)
			{
				// Java string for p0, or null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two argument slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Virtual for an exact Uuujuuj, non-virtual for a managed subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("p00700070007000700070p.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts and frees the result.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuujuuj']/method[@name='rr007200720072rr' and count(parameter)=0]"
			[global::Android.Runtime.Register ("rr007200720072rr", "()I", "")]
			public static unsafe int Rr007200720072rr ()
			{
				// No-argument static int of uuujuuj.
				var __rm = _members.StaticMethods.InvokeInt32Method ("rr007200720072rr.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$uuujuuj.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uuujuuj", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuujuuj));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuuujju']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uuuujju", DoNotGenerateAcw=true)]
		public partial class Uuuujju : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uujjuju {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuuujju']/field[@name='y0079yyy0079y']"
			[global::Android.Runtime.Register ("y0079yyy0079y")]
			 public static int Y0079yyy0079y {
				// Int static of ujuuuju$uuuujju, a Uujjuju subclass, read live.
				get {
					return _members.StaticFields.GetInt32Value ("y0079yyy0079y.I");
				}
				set {
					// Writes the Java static.
					_members.StaticFields.SetValue ("y0079yyy0079y.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuuujju']/field[@name='yy0079yy0079y']"
			[global::Android.Runtime.Register ("yy0079yy0079y")]
			 public static int Yy0079yy0079y {
				// Second int static of uuuujju.
				get {
					return _members.StaticFields.GetInt32Value ("yy0079yy0079y.I");
				}
				set {
					// Sets it in Java.
					_members.StaticFields.SetValue ("yy0079yy0079y.I", value);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuuujju']/field[@name='yyyyy0079y']"
			[global::Android.Runtime.Register ("yyyyy0079y")]
			 public static int Yyyyy0079y {
				// Third and last int static of uuuujju.
				get {
					return _members.StaticFields.GetInt32Value ("yyyyy0079y.I");
				}
				set {
					// Java assignment.
					_members.StaticFields.SetValue ("yyyyy0079y.I", value);
				}
			}
		
			/// <summary>
			/// Handle of ujuuuju$uuuujju.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Instance lookups use uuuujju's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for uuuujju.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps a Java uuuujju reference.
			/// </summary>
			protected Uuuujju (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuuujju']/constructor[@name='ujuuuju.uuuujju' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Uuuujju () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No allocation for a Java-first object.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates the Java object for this type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Peer takes the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Callback delegate cache for the two-char method.
			/// </summary>
			static Delegate? cb_pppppp0070_Ljava_lang_String_CC;
#pragma warning disable 0169
			/// <summary>
			/// Connector called by name for managed overrides.
			/// </summary>
			static Delegate GetPppppp0070_Ljava_lang_String_CCHandler ()
			{
				// One-time creation of the delegate.
				if (cb_pppppp0070_Ljava_lang_String_CC is null)
					cb_pppppp0070_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Pppppp0070_Ljava_lang_String_CC);
				return cb_pppppp0070_Ljava_lang_String_CC;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_Pppppp0070_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
			{
				// Finds the managed Uuuujju for the receiver.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuujju __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuujju> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the String argument.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Runs the override and returns a new Java string.
				IntPtr __ret = JNIEnv.NewString (__this.Pppppp0070 (p0, p1, p2));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Uuuujju's two-char String method backed by Java uuuujju.
			/// </summary>
			[global::Android.Runtime.Register ("pppppp0070", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetPppppp0070_Ljava_lang_String_CCHandler")]
			public override unsafe string? Pppppp0070 (string? p0, char p1, char p2)
			{
				// Java string for p0, or null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Three argument slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Virtual for an exact Uuuujju, non-virtual for a managed subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pppppp0070.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
					// Converts and frees the result.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuuujju']/method[@name='y00790079yy0079y' and count(parameter)=0]"
			[global::Android.Runtime.Register ("y00790079yy0079y", "()I", "")]
			public static unsafe int Y00790079yy0079y ()
			{
				// No-argument static int of uuuujju.
				var __rm = _members.StaticMethods.InvokeInt32Method ("y00790079yy0079y.()I", null);
				return __rm;
			}

			/// <summary>
			/// Lookup cache for ujuuuju$uuuujju.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uuuujju", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuujju));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuuuuuj']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uuuuuuj", DoNotGenerateAcw=true)]
		public abstract partial class Uuuuuuj : global::Java.Lang.Object {

			/// <summary>
			/// Callback cache in the second abstract base. Each of its subclasses declares a field
			/// of the same name, so each class keeps its own delegate.
			/// </summary>
			static Delegate? cb_p00700070007000700070p_Ljava_lang_String_C;
#pragma warning disable 0169
			/// <summary>
			/// Connector for the abstract single-char method, used when Java calls it on an object
			/// backed by a managed implementation.
			/// </summary>
			static Delegate GetP00700070007000700070p_Ljava_lang_String_CHandler ()
			{
				// Creates the exception-wrapped delegate on first use.
				if (cb_p00700070007000700070p_Ljava_lang_String_C is null)
					cb_p00700070007000700070p_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_P00700070007000700070p_Ljava_lang_String_C);
				return cb_p00700070007000700070p_Ljava_lang_String_C;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "It will run trimmed.")]
			static IntPtr n_P00700070007000700070p_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
			{
				// Resolves the receiver as Uuuuuuj. A Java object with no more specific managed
				// type gets the invoker below.
				global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuuuuj __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuuuuj> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the borrowed String argument.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Virtual call into the managed implementation, with its result handed back to
				// Java as a new string reference.
				IntPtr __ret = JNIEnv.NewString (__this.P00700070007000700070p (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuuuuuj']/method[@name='p00700070007000700070p' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
			[global::Android.Runtime.Register ("p00700070007000700070p", "(Ljava/lang/String;C)Ljava/lang/String;", "GetP00700070007000700070p_Ljava_lang_String_CHandler")]
			public abstract string? P00700070007000700070p (string? p0, char p1);
			/// <summary>
			/// Handle of ujuuuju$uuuuuuj, the second abstract base Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Base lookup table. Each subclass overrides this with its own.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for dispatch decisions. UuuuuujInvoker inherits this value.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for uuuuuuj.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps an existing Java object of this abstract type; subclasses and the invoker
			/// chain here.
			/// </summary>
			protected Uuuuuuj (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujuuuju$uuuuuuj']/constructor[@name='ujuuuju.uuuuuuj' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Uuuuuuj () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means Java created the object.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Allocates a Java object for the concrete managed subclass under construction.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Peer takes the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor of uuuuuuj.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Lookup cache for ujuuuju$uuuuuuj.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uuuuuuj", typeof (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuuuuj));
		}

		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uuuuuuj", DoNotGenerateAcw=true)]
		internal class UuuuuujInvoker : global::Com.Quareren.Solvinia.Pelbevexconnections.Ujuuuju.Uuuuuuj {
			/// <summary>
			/// Wrapping constructor only; invokers never create Java objects.
			/// </summary>
			public UuuuuujInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Own lookup table whose managed peer type is the invoker, so ThresholdType reports
			/// UuuuuujInvoker.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujuuuju$uuuuuuj", typeof (UuuuuujInvoker));

			/// <summary>
			/// Routes instance calls through the invoker's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the invoker as the managed type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming changes won't modify the managed type")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Supplies the abstract single-char method for wrapped Java objects by calling Java.
			/// </summary>
			[global::Android.Runtime.Register ("p00700070007000700070p", "(Ljava/lang/String;C)Ljava/lang/String;", "GetP00700070007000700070p_Ljava_lang_String_CHandler")]
			public override unsafe string? P00700070007000700070p (string? p0, char p1)
			{
				// Java string for p0, or null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One String slot and one char slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					// Always a virtual Java call, so the wrapped object's own Java implementation
					// runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("p00700070007000700070p.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
					// Converts and frees the result.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}
}
