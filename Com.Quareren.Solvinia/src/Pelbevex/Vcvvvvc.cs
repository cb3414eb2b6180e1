/*
 * Exposes a Java class to managed code through JNI. Each bound Java method has a public managed
 * method that looks up the Java method by name and JNI signature in the shared `_members` table,
 * then calls it on the Java object this wrapper holds. Each virtual method also has a lazily
 * created, cached delegate and a static `n_` callback, so a call that starts in Java on a managed
 * subclass reaches the managed override. Values cross the boundary as ints, longs, strings and
 * handles to bound objects. Strings are converted with `JNIEnv.NewString` and `GetString`, and
 * each local reference a method creates is either released or handed over to the code that
 * consumes it. The one static method asks Java for an instance of this class and wraps it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvc']"
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/vcvvvvc", DoNotGenerateAcw=true)]
	public partial class Vcvvvvc : global::Java.Lang.Object {
		/// <summary>
		/// Returns the raw JNI class handle held by `_members`. `new` hides the inherited member of
		/// the same name, so code in this class gets this Java class rather than the base one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base `Java.Lang.Object` machinery this type's member table, so its lookups
			// resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the base class the Java class this binding stands for, taken from the same
			// peer type as `class_ref`.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Gives the base class the managed type registered in `_members`, which is `Vcvvvvc`
			// itself and not a subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. `transfer` says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Vcvvvvc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once for the type. Every method below resolves its Java method through this table,
		/// keyed by its `__id` string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vcvvvvc", typeof (Vcvvvvc));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvc']/constructor[@name='vcvvvvc' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Vcvvvvc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// `()V` is the JNI signature of a Java constructor that takes no arguments.
			const string __id = "()V";
			// A nonzero handle means a Java peer is already attached to this instance, so creating
			// another would leave two Java objects for one managed object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing `GetType()` rather than `typeof(Vcvvvvc)` lets a managed subclass be created
			// with its own Java peer type.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is set before the Java constructor runs in the next step, because that
			// constructor may call overridden virtual methods, and those callbacks must find this
			// wrapper.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}


		/// <summary>
		/// Stays null until the runtime first asks for the handler named in the `Register`
		/// attribute on `A0061006100610061aaa`. After that the same delegate is reused.
		/// </summary>
		static Delegate? cb_a0061006100610061aaa_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the cached one on every later
		/// request.
		/// </summary>
		static Delegate GetA0061006100610061aaa_IHandler ()
		{
			if (cb_a0061006100610061aaa_I == null)
				cb_a0061006100610061aaa_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_A0061006100610061aaa_I);
			return cb_a0061006100610061aaa_I;
		}

		/// <summary>
		/// Entry point when Java calls the method. `GetObject` finds or creates the managed wrapper
		/// for `native__this` without taking over the reference. The virtual call then runs any
		/// managed override.
		/// </summary>
		static void n_A0061006100610061aaa_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.A0061006100610061aaa (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvc']/method[@name='a0061006100610061aaa' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("a0061006100610061aaa", "(I)V", "GetA0061006100610061aaa_IHandler")]
		public virtual unsafe void A0061006100610061aaa (int p0)
		{
			// Name plus JNI signature: `(I)V` means one int argument and no result. It must match
			// the Java declaration exactly, or the lookup fails.
			const string __id = "a0061006100610061aaa.(I)V";
			try {
				// One argument slot, allocated on the stack, so no heap allocation is made per
				// call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for `A006100610061aaaa`, created on first request like the
		/// others.
		/// </summary>
		static Delegate? cb_a006100610061aaaa;
#pragma warning disable 0169
		static Delegate GetA006100610061aaaaHandler ()
		{
			if (cb_a006100610061aaaa == null)
				cb_a006100610061aaaa = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_A006100610061aaaa);
			return cb_a006100610061aaaa;
		}

		/// <summary>
		/// Returns the managed result straight to Java as a JNI long. No reference handling is
		/// needed.
		/// </summary>
		static long n_A006100610061aaaa (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.A006100610061aaaa ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvc']/method[@name='a006100610061aaaa' and count(parameter)=0]"
		[Register ("a006100610061aaaa", "()J", "GetA006100610061aaaaHandler")]
		public virtual unsafe long A006100610061aaaa ()
		{
			// `()J` means no arguments and a 64-bit long result.
			const string __id = "a006100610061aaaa.()J";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_a00610061a0061aaa;
#pragma warning disable 0169
		static Delegate GetA00610061a0061aaaHandler ()
		{
			if (cb_a00610061a0061aaa == null)
				cb_a00610061a0061aaa = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_A00610061a0061aaa);
			return cb_a00610061a0061aaa;
		}

		static long n_A00610061a0061aaa (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as the callback above, routing to `A00610061a0061aaa`.
			return __this.A00610061a0061aaa ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvc']/method[@name='a00610061a0061aaa' and count(parameter)=0]"
		[Register ("a00610061a0061aaa", "()J", "GetA00610061a0061aaaHandler")]
		public virtual unsafe long A00610061a0061aaa ()
		{
			// Also `()J`. It differs from `A006100610061aaaa` only in the Java method name used
			// for the lookup.
			const string __id = "a00610061a0061aaa.()J";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_a0061a00610061aaa_Ljava_lang_String_Lcom_quareren_solvinia_QUAVITOStatusCode_;
#pragma warning disable 0169
		static Delegate GetA0061a00610061aaa_Ljava_lang_String_Lcom_quareren_solvinia_QUAVITOStatusCode_Handler ()
		{
			if (cb_a0061a00610061aaa_Ljava_lang_String_Lcom_quareren_solvinia_QUAVITOStatusCode_ == null)
				cb_a0061a00610061aaa_Ljava_lang_String_Lcom_quareren_solvinia_QUAVITOStatusCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_A0061a00610061aaa_Ljava_lang_String_Lcom_quareren_solvinia_QUAVITOStatusCode_);
			return cb_a0061a00610061aaa_Ljava_lang_String_Lcom_quareren_solvinia_QUAVITOStatusCode_;
		}

		/// <summary>
		/// Receives a Java string and a status-code object as raw handles and converts both before
		/// calling the managed method.
		/// </summary>
		static void n_A0061a00610061aaa_Ljava_lang_String_Lcom_quareren_solvinia_QUAVITOStatusCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Either handle may be Java null. In that case the parameter is null, and the `!` on
			// the next line only silences the nullable warning, so an override can still receive
			// null.
			global::Com.Quareren.Solvinia.QUAVITOStatusCode? p1 = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.A0061a00610061aaa (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvc']/method[@name='a0061a00610061aaa' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.quareren.solvinia.QUAVITOStatusCode']]"
		[Register ("a0061a00610061aaa", "(Ljava/lang/String;Lcom/quareren/solvinia/QUAVITOStatusCode;)V", "GetA0061a00610061aaa_Ljava_lang_String_Lcom_quareren_solvinia_QUAVITOStatusCode_Handler")]
		public virtual unsafe void A0061a00610061aaa (string p0, global::Com.Quareren.Solvinia.QUAVITOStatusCode p1)
		{
			const string __id = "a0061a00610061aaa.(Ljava/lang/String;Lcom/quareren/solvinia/QUAVITOStatusCode;)V";
			// `NewString` creates a local JNI reference. It is deleted in the `finally` block so
			// local references do not pile up on repeated calls.
			var native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null `p1` is passed as `IntPtr.Zero`, which Java sees as null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps `p1`, and so its handle, reachable until the Java call has returned.
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_a0061aa0061aaa;
#pragma warning disable 0169
		static Delegate GetA0061aa0061aaaHandler ()
		{
			if (cb_a0061aa0061aaa == null)
				cb_a0061aa0061aaa = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_A0061aa0061aaa);
			return cb_a0061aa0061aaa;
		}

		static IntPtr n_A0061aa0061aaa (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new local Java string reference and returns it to
			// Java.
			return Android.Runtime.JNIEnv.NewString (__this.A0061aa0061aaa ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvc']/method[@name='a0061aa0061aaa' and count(parameter)=0]"
		[Register ("a0061aa0061aaa", "()Ljava/lang/String;", "GetA0061aa0061aaaHandler")]
		public virtual unsafe string A0061aa0061aaa ()
		{
			const string __id = "a0061aa0061aaa.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` lets `GetString` take over the returned local reference and
				// release it after copying the text.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_aa006100610061aaa;
#pragma warning disable 0169
		static Delegate GetAa006100610061aaaHandler ()
		{
			if (cb_aa006100610061aaa == null)
				cb_aa006100610061aaa = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Aa006100610061aaa);
			return cb_aa006100610061aaa;
		}

		static void n_Aa006100610061aaa (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Void callback with no arguments: it only forwards the call to the managed virtual.
			__this.Aa006100610061aaa ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvc']/method[@name='aa006100610061aaa' and count(parameter)=0]"
		[Register ("aa006100610061aaa", "()V", "GetAa006100610061aaaHandler")]
		public virtual unsafe void Aa006100610061aaa ()
		{
			// `()V` means no arguments and no result.
			const string __id = "aa006100610061aaa.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvc']/method[@name='aa00610061aaaa' and count(parameter)=0]"
		[Register ("aa00610061aaaa", "()Lcom/quareren/solvinia/pelbevex/vcvvvvc;", "")]
		public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc Aa00610061aaaa ()
		{
			// The JNI signature's return type is this class, so the result is wrapped as
			// `Vcvvvvc`.
			const string __id = "aa00610061aaaa.()Lcom/quareren/solvinia/pelbevex/vcvvvvc;";
			try {
				// Static call, so no instance is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// `GetObject` takes over the local reference and returns the existing wrapper for
				// that Java object, or a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_aa0061a0061aaa;
#pragma warning disable 0169
		static Delegate GetAa0061a0061aaaHandler ()
		{
			if (cb_aa0061a0061aaa == null)
				cb_aa0061a0061aaa = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Aa0061a0061aaa);
			return cb_aa0061a0061aaa;
		}

		/// <summary>
		/// Forwards to `Aa0061a0061aaa` and returns its long to Java.
		/// </summary>
		static long n_Aa0061a0061aaa (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Aa0061a0061aaa ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvc']/method[@name='aa0061a0061aaa' and count(parameter)=0]"
		[Register ("aa0061a0061aaa", "()J", "GetAa0061a0061aaaHandler")]
		public virtual unsafe long Aa0061a0061aaa ()
		{
			const string __id = "aa0061a0061aaa.()J";
			try {
				// `()J` again: no arguments, long result.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_aaa00610061aaa;
#pragma warning disable 0169
		static Delegate GetAaa00610061aaaHandler ()
		{
			if (cb_aaa00610061aaa == null)
				cb_aaa00610061aaa = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Aaa00610061aaa);
			return cb_aaa00610061aaa;
		}

		/// <summary>
		/// Returns the managed int to Java as a JNI int.
		/// </summary>
		static int n_Aaa00610061aaa (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Aaa00610061aaa ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvc']/method[@name='aaa00610061aaa' and count(parameter)=0]"
		[Register ("aaa00610061aaa", "()I", "GetAaa00610061aaaHandler")]
		public virtual unsafe int Aaa00610061aaa ()
		{
			const string __id = "aaa00610061aaa.()I";
			try {
				// `()I` means no arguments and a 32-bit int result.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_aaaa0061aaa;
#pragma warning disable 0169
		static Delegate GetAaaa0061aaaHandler ()
		{
			if (cb_aaaa0061aaa == null)
				cb_aaaa0061aaa = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Aaaa0061aaa);
			return cb_aaaa0061aaa;
		}

		static IntPtr n_Aaaa0061aaa (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `ToLocalJniHandle` gives Java a local reference to the returned object's peer.
			return JNIEnv.ToLocalJniHandle (__this.Aaaa0061aaa ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvc']/method[@name='aaaa0061aaa' and count(parameter)=0]"
		[Register ("aaaa0061aaa", "()Lcom/quareren/solvinia/QUAVITOStatusCode;", "GetAaaa0061aaaHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOStatusCode Aaaa0061aaa ()
		{
			const string __id = "aaaa0061aaa.()Lcom/quareren/solvinia/QUAVITOStatusCode;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the local reference and wraps it as `QUAVITOStatusCode`. The `!` does
				// not rule out null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}
}
