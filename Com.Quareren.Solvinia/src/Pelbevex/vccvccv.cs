/*
 * Wraps one Java class for managed code through JNI. Each public method packs its arguments into a
 * JNI argument array, calls the Java method with the same name and signature through the shared
 * _members lookup, and converts the result back. Calls also run the other way: for each
 * overridable method, a cached delegate built by its Get…Handler lets Java call a static n_
 * callback, which finds the managed peer and forwards to the virtual method, so a managed
 * subclass's override is reached from Java. Every string argument becomes a JNI local reference
 * that a finally block frees after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {
	/// <summary>
	/// The JNI class name given here must match the Java class exactly, or every class and method
	/// ID lookup fails at run time. DoNotGenerateAcw means no Java wrapper class is emitted for
	/// this type, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/vccvccv", DoNotGenerateAcw=true)]
	public class Vccvccv : global::Java.Lang.Object {
		/// <summary>
		/// Each RegisterAttribute ties a const to a Java field name. The value itself is compiled
		/// into every managed caller, so editing it here leaves the Java field unchanged, and
		/// assemblies built against the old value keep that value until they are rebuilt.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("j006A006A006A006A006Aj")]
		public const string J006A006A006A006A006Aj = (string) "SolviNiaMobileSDK";

		[global::Android.Runtime.RegisterAttribute ("j006A006A006Ajj006A")]
		public const string J006A006A006Ajj006A = (string) "quietPeriod";

		/// <summary>
		/// The value is a single vertical-bar character and nothing more.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("j006A006Aj006Aj006A")]
		public const string J006A006Aj006Aj006A = (string) "|";

		[global::Android.Runtime.RegisterAttribute ("j006A006Ajjj006A")]
		public const string J006A006Ajjj006A = (string) "SHENASE_S";

		[global::Android.Runtime.RegisterAttribute ("j006Aj006Ajj006A")]
		public const string J006Aj006Ajj006A = (string) "enableOptions";

		[global::Android.Runtime.RegisterAttribute ("j006Ajj006Aj006A")]
		public const string J006Ajj006Aj006A = (string) "QUAVITO_MERGED_PERF_KEY";

		[global::Android.Runtime.RegisterAttribute ("j006Ajjjj006A")]
		public const string J006Ajjjj006A = (string) "SHENASE_D";

		[global::Android.Runtime.RegisterAttribute ("jj006A006Ajj006A")]
		public const string Jj006A006Ajj006A = (string) "disableOptions";

		/// <summary>
		/// The leading space is part of the value, so a comparison or concatenation that trims
		/// strings will not match it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("jj006Aj006Aj006A")]
		public const string Jj006Aj006Aj006A = (string) " rl";

		[global::Android.Runtime.RegisterAttribute ("jj006Ajjj006A")]
		public const string Jj006Ajjj006A = (string) "SHENASE_H";

		[global::Android.Runtime.RegisterAttribute ("jjj006Ajj006A")]
		public const string Jjj006Ajj006A = (string) "SHENASE_A";

		[global::Android.Runtime.RegisterAttribute ("jjjj006Aj006A")]
		public const string Jjjj006Aj006A = (string) "sdkVersion";

		/// <summary>
		/// This holds the same text as the first constant, so code using either name sees equal
		/// strings.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("jjjjjj006A")]
		public const string Jjjjjj006A = (string) "SolviNiaMobileSDK";

		/// <summary>
		/// The single lookup object for the whole class. It resolves and caches the Java class
		/// handle and the method and constructor IDs, keyed by the "name.signature" strings that
		/// the methods below pass in.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vccvccv", typeof (Vccvccv));

		/// <summary>
		/// Gives other managed code in the assembly the raw JNI handle of the Java class. The
		/// handle belongs to _members and must not be deleted by callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object reads this to reach the lookup object above. That is how
		/// inherited members resolve against this Java class and not against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// this wrapper represents. The Invoke* helpers use that to tell whether a call comes
		/// through a managed subclass.
		/// </summary>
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
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// says whether the wrapper takes over the incoming reference (TransferLocalRef or
		/// TransferGlobalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected Vccvccv (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This field caches the delegate across calls, so JNINativeWrapper.CreateDelegate runs
		/// only once per method, the first time the handler is requested.
		/// </summary>
		static Delegate cb_o006F006F006F006F006Fo_Ljava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// The third argument of the method's Register attribute names this handler. A Java
		/// subclass wrapper calls it to bind its native method to
		/// n_O006F006F006F006F006Fo_Ljava_lang_String_J. The delegate type _JniMarshal_PPLJ_Z
		/// follows the JNI shape: env and this pointers, an object and a long in, a boolean out.
		/// </summary>
		static Delegate GetO006F006F006F006F006Fo_Ljava_lang_String_JHandler ()
		{
			if (cb_o006F006F006F006F006Fo_Ljava_lang_String_J == null)
				cb_o006F006F006F006F006Fo_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_Z) n_O006F006F006F006F006Fo_Ljava_lang_String_J);
			return cb_o006F006F006F006F006Fo_Ljava_lang_String_J;
		}

		/// <summary>
		/// Entry point when Java calls this method on an object whose managed peer overrides it. It
		/// turns the raw JNI values into managed ones, calls the virtual method, and hands the bool
		/// straight back as the JNI boolean.
		/// </summary>
		static bool n_O006F006F006F006F006Fo_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			// DoNotTransfer because Java still owns the references passed into a native call. The
			// callback must only look them up and never delete them.
			global::Com.Quareren.Solvinia.Pelbevex.Vccvccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string arrives as a zero handle and becomes a null managed string here,
			// even though the ! operator hides that from the compiler.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.O006F006F006F006F006Fo (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature (Ljava/lang/String;J)Z means a String and a long in and a boolean out.
		/// It must match both the Java method and the __id string below, or the method ID lookup
		/// fails.
		/// </summary>
		[global::Android.Runtime.Register ("o006F006F006F006F006Fo", "(Ljava/lang/String;J)Z", "GetO006F006F006F006F006Fo_Ljava_lang_String_JHandler")]
		public virtual unsafe bool O006F006F006F006F006Fo (string? p0, long p1)
		{
			// The name and signature joined with a dot form the cache key _members uses to find
			// the Java method ID.
			const string __id = "o006F006F006F006F006Fo.(Ljava/lang/String;J)Z";
			// A null p0 gives IntPtr.Zero, which Java receives as null. Any other value gives a
			// new local reference that must be released.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// The argument buffer lives on this stack frame only, which is enough because the
				// Java call finishes before the method returns. Slot order must follow the
				// signature: String, then long.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The instance helper picks the JNI call form from the object's managed type, so a
				// managed subclass still reaches this class's Java implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// The local reference is freed even when the Java call throws. Without this,
				// repeated calls would fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_o006F006F006Fo006Fo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetO006F006F006Fo006Fo_Ljava_lang_String_Handler ()
		{
			if (cb_o006F006F006Fo006Fo_Ljava_lang_String_ == null)
				cb_o006F006F006Fo006Fo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_O006F006F006Fo006Fo_Ljava_lang_String_);
			return cb_o006F006F006Fo006Fo_Ljava_lang_String_;
		}

		/// <summary>
		/// Same round trip as the boolean callback above, but the Java long comes back as a 64-bit
		/// managed long.
		/// </summary>
		static long n_O006F006F006Fo006Fo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			long __ret = __this.O006F006F006Fo006Fo (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature (Ljava/lang/String;)J returns a Java long, so the call goes through
		/// InvokeVirtualInt64Method.
		/// </summary>
		[global::Android.Runtime.Register ("o006F006F006Fo006Fo", "(Ljava/lang/String;)J", "GetO006F006F006Fo006Fo_Ljava_lang_String_Handler")]
		public virtual unsafe long O006F006F006Fo006Fo (string? p0)
		{
			const string __id = "o006F006F006Fo006Fo.(Ljava/lang/String;)J";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// An empty connector string means Java cannot override a constructor, so no handler or
		/// callback exists for it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/quareren/solvinia/pelbevex/uurruur;Ljava/lang/String;)V", "")]
		public unsafe Vccvccv (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created this object and the runtime is attaching
			// the managed peer. Creating a second Java instance in that case would leave two
			// objects, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null p0 is passed to Java as null. Otherwise the handle of the existing Java
				// object is passed without a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// GetType() lets the helper see a managed subclass. For such a subclass it creates
				// an instance of the subclass's Java wrapper class, not of this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/quareren/solvinia/pelbevex/uurruur;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// TransferLocalRef makes the wrapper take over the new local reference and hold
				// the object through its own handle from here on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// This step must follow SetHandle: when the helper only allocated the object in the step
		// before, this is where the Java constructor body runs on it.
		_members.InstanceMethods.FinishCreateInstance ("(Lcom/quareren/solvinia/pelbevex/uurruur;Ljava/lang/String;)V", this, __args);
			} finally {
			// Only p1 needs freeing here, because p0's handle belongs to its own wrapper object.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			// Keeps p0 reachable until the Java constructor has returned, so its handle cannot be
			// released while Java is still reading it.
			global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Two String parameters and a boolean result. The Register attribute names the handler
		/// defined further down, and the order of members in the class makes no difference.
		/// </summary>
		[global::Android.Runtime.Register ("oooooo006F", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetOooooo006F_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Oooooo006F (string? p0, string? p1)
		{
			const string __id = "oooooo006F.(Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Both strings become separate local references, and the finally block below releases
			// each of them.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_oooooo006F_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOooooo006F_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_oooooo006F_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_oooooo006F_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Oooooo006F_Ljava_lang_String_Ljava_lang_String_);
			return cb_oooooo006F_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both incoming strings are converted independently. Either one may be null when Java
		/// passed null for it.
		/// </summary>
		static bool n_Oooooo006F_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Oooooo006F (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a Java String, so the result is an object reference that has to be turned back
		/// into a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("oooo006F006Fo", "(Ljava/lang/String;)Ljava/lang/String;", "GetOooo006F006Fo_Ljava_lang_String_Handler")]
		public virtual unsafe string? Oooo006F006Fo (string? p0)
		{
			const string __id = "oooo006F006Fo.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef copies the Java string into a managed one and then deletes the
				// local reference the call returned. A null Java result becomes a null managed
				// string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_oooo006F006Fo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOooo006F006Fo_Ljava_lang_String_Handler ()
		{
			if (cb_oooo006F006Fo_Ljava_lang_String_ == null)
				cb_oooo006F006Fo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Oooo006F006Fo_Ljava_lang_String_);
			return cb_oooo006F006Fo_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed result is converted into a new local reference and returned to Java. Java
		/// takes ownership of it when the native method returns, so no DeleteLocalRef belongs here.
		/// </summary>
		static IntPtr n_Oooo006F006Fo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.Oooo006F006Fo (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_o006Foooo006F_JJLjava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetO006Foooo006F_JJLjava_lang_String_IHandler ()
		{
			if (cb_o006Foooo006F_JJLjava_lang_String_I == null)
				cb_o006Foooo006F_JJLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJLI_Z) n_O006Foooo006F_JJLjava_lang_String_I);
			return cb_o006Foooo006F_JJLjava_lang_String_I;
		}

		/// <summary>
		/// Primitive arguments arrive as plain values and need no conversion. Only the String needs
		/// a lookup.
		/// </summary>
		static bool n_O006Foooo006F_JJLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2, int p3)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.O006Foooo006F (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature (JJLjava/lang/String;I)Z fixes the argument order: long, long, String,
		/// int.
		/// </summary>
		[global::Android.Runtime.Register ("o006Foooo006F", "(JJLjava/lang/String;I)Z", "GetO006Foooo006F_JJLjava_lang_String_IHandler")]
		public virtual unsafe bool O006Foooo006F (long p0, long p1, string? p2, int p3)
		{
			const string __id = "o006Foooo006F.(JJLjava/lang/String;I)Z";
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				// Four slots filled in signature order. Swapping the two long values would not be
				// caught by any type check.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_oo006F006F006F006Fo_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOo006F006F006F006Fo_Ljava_lang_String_IHandler ()
		{
			if (cb_oo006F006F006F006Fo_Ljava_lang_String_I == null)
				cb_oo006F006F006F006Fo_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_Oo006F006F006F006Fo_Ljava_lang_String_I);
			return cb_oo006F006F006F006Fo_Ljava_lang_String_I;
		}

		/// <summary>
		/// Same pattern as the other callbacks, with a Java int passed through unchanged as a
		/// managed int.
		/// </summary>
		static bool n_Oo006F006F006F006Fo_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Oo006F006F006F006Fo (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("oo006F006F006F006Fo", "(Ljava/lang/String;I)Z", "GetOo006F006F006F006Fo_Ljava_lang_String_IHandler")]
		public virtual unsafe bool Oo006F006F006F006Fo (string? p0, int p1)
		{
			const string __id = "oo006F006F006F006Fo.(Ljava/lang/String;I)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_oo006F006Fo006Fo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOo006F006Fo006Fo_Ljava_lang_String_Handler ()
		{
			if (cb_oo006F006Fo006Fo_Ljava_lang_String_ == null)
				cb_oo006F006Fo006Fo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Oo006F006Fo006Fo_Ljava_lang_String_);
			return cb_oo006F006Fo006Fo_Ljava_lang_String_;
		}

		static int n_Oo006F006Fo006Fo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Oo006F006Fo006Fo (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a Java int, read through InvokeVirtualInt32Method.
		/// </summary>
		[global::Android.Runtime.Register ("oo006F006Fo006Fo", "(Ljava/lang/String;)I", "GetOo006F006Fo006Fo_Ljava_lang_String_Handler")]
		public virtual unsafe int Oo006F006Fo006Fo (string? p0)
		{
			const string __id = "oo006F006Fo006Fo.(Ljava/lang/String;)I";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_oo006Fo006F006Fo;
#pragma warning disable 0169
		static Delegate GetOo006Fo006F006FoHandler ()
		{
			if (cb_oo006Fo006F006Fo == null)
				cb_oo006Fo006F006Fo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Oo006Fo006F006Fo);
			return cb_oo006Fo006F006Fo;
		}

		/// <summary>
		/// A method with no arguments only needs the managed peer looked up before it forwards the
		/// call.
		/// </summary>
		static bool n_Oo006Fo006F006Fo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Oo006Fo006F006Fo ();
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("oo006Fo006F006Fo", "()Z", "GetOo006Fo006F006FoHandler")]
		public virtual unsafe bool Oo006Fo006F006Fo ()
		{
			// The signature ()Z means no arguments, so a null argument pointer is passed and no
			// local references have to be freed.
			const string __id = "oo006Fo006F006Fo.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_o006Foo006F006Fo;
#pragma warning disable 0169
		static Delegate GetO006Foo006F006FoHandler ()
		{
			if (cb_o006Foo006F006Fo == null)
				cb_o006Foo006F006Fo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_O006Foo006F006Fo);
			return cb_o006Foo006F006Fo;
		}

		static bool n_O006Foo006F006Fo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.O006Foo006F006Fo ();
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("o006Foo006F006Fo", "()Z", "GetO006Foo006F006FoHandler")]
		public virtual unsafe bool O006Foo006F006Fo ()
		{
			const string __id = "o006Foo006F006Fo.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_o006Fo006F006F006Fo;
#pragma warning disable 0169
		static Delegate GetO006Fo006F006F006FoHandler ()
		{
			if (cb_o006Fo006F006F006Fo == null)
				cb_o006Fo006F006F006Fo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_O006Fo006F006F006Fo);
			return cb_o006Fo006F006F006Fo;
		}

		static bool n_O006Fo006F006F006Fo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.O006Fo006F006F006Fo ();
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("o006Fo006F006F006Fo", "()Z", "GetO006Fo006F006F006FoHandler")]
		public virtual unsafe bool O006Fo006F006F006Fo ()
		{
			const string __id = "o006Fo006F006F006Fo.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_o006F006Fo006F006Fo;
#pragma warning disable 0169
		static Delegate GetO006F006Fo006F006FoHandler ()
		{
			// _JniMarshal_PP_V takes only the env and this pointers and returns nothing, which
			// matches the ()V signature.
			if (cb_o006F006Fo006F006Fo == null)
				cb_o006F006Fo006F006Fo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_O006F006Fo006F006Fo);
			return cb_o006F006Fo006F006Fo;
		}

		/// <summary>
		/// A void callback gives Java nothing back. Any exception from the managed method is
		/// handled by the wrapper that JNINativeWrapper.CreateDelegate built around this callback.
		/// </summary>
		static void n_O006F006Fo006F006Fo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.O006F006Fo006F006Fo ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("o006F006Fo006F006Fo", "()V", "GetO006F006Fo006F006FoHandler")]
		public virtual unsafe void O006F006Fo006F006Fo ()
		{
			const string __id = "o006F006Fo006F006Fo.()V";

			// InvokeVirtualVoidMethod with a null argument pointer matches the empty parameter
			// list.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The handler named here is declared below the method that refers to it.
		/// </summary>
		[global::Android.Runtime.Register ("oo006Fooo006F", "()Z", "GetOo006Fooo006FHandler")]
		public virtual unsafe bool Oo006Fooo006F ()
		{
			const string __id = "oo006Fooo006F.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_oo006Fooo006F;
#pragma warning disable 0169
		static Delegate GetOo006Fooo006FHandler ()
		{
			if (cb_oo006Fooo006F == null)
				cb_oo006Fooo006F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Oo006Fooo006F);
			return cb_oo006Fooo006F;
		}

		static bool n_Oo006Fooo006F (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Oo006Fooo006F ();
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_ooo006F006F006Fo;
#pragma warning disable 0169
		static Delegate GetOoo006F006F006FoHandler ()
		{
			if (cb_ooo006F006F006Fo == null)
				cb_ooo006F006F006Fo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Ooo006F006F006Fo);
			return cb_ooo006F006F006Fo;
		}

		static void n_Ooo006F006F006Fo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvccv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvccv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Ooo006F006F006Fo ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Void, no-argument call with the same shape as the other void method. Its result is only
		/// the side effect on the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("ooo006F006F006Fo", "()V", "GetOoo006F006F006FoHandler")]
		public virtual unsafe void Ooo006F006F006Fo ()
		{
			const string __id = "ooo006F006F006Fo.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
