using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex
{
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/vccvvcv", DoNotGenerateAcw=true)]
	public partial class Vccvvcv : global::Java.Lang.Object {

		/// <summary>
		/// Binds this class to the Java class of that JNI name. DoNotGenerateAcw is set because the
		/// Java class already exists, so no Java-side wrapper is generated. Each member lookup
		/// below is keyed by a "name.descriptor" string against this class. A name or descriptor
		/// that no longer matches the Java class fails only when that member is first used, not at
		/// build time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vccvvcv", typeof (Vccvvcv));

		/// <summary>
		/// Maps to a Java instance field of JNI type boolean; ".Z" in the key is that type's
		/// descriptor. If the field type changes, both the suffix and the Get/Set call must change.
		/// Every get and set reads or writes the Java object directly; nothing is cached here.
		/// </summary>
		[Register ("s0073ss0073s0073")]
		public bool S0073ss0073s0073 {
			get {
				return _members.InstanceFields.GetBooleanValue ("s0073ss0073s0073.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("s0073ss0073s0073.Z", this, value);
			}
		}
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. transfer tells
		/// whether this wrapper takes over the JNI reference or makes its own. There is no public
		/// constructor, so instances come from Java, for example through Ww0077007700770077w.
		/// </summary>
		protected Vccvvcv (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate that Java calls into. Keeping it in a static field keeps it reachable
		/// for as long as the native side may call it.
		/// </summary>
		static Delegate cb_w00770077007700770077w;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetW00770077007700770077wHandler ()
		{
			if (cb_w00770077007700770077w == null)
				cb_w00770077007700770077w = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_W00770077007700770077w);
			return cb_w00770077007700770077w;
		}

		/// <summary>
		/// Runs when Java calls this method on an object whose managed type overrides it.
		/// DoNotTransfer is used because the incoming references belong to the Java caller's frame.
		/// The result goes back as a new local reference, which then belongs to Java.
		/// </summary>
		static IntPtr n_W00770077007700770077w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.W00770077007700770077w ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor "()L...NativeGathererHelper;" takes no arguments and returns a
		/// NativeGathererHelper object.
		/// </summary>
		[Register ("w00770077007700770077w", "()Lcom/quareren/solvinia/NativeGathererHelper;", "GetW00770077007700770077wHandler")]
		public unsafe virtual global::Com.Quareren.Solvinia.NativeGathererHelper W00770077007700770077w ()
		{
			const string __id = "w00770077007700770077w.()Lcom/quareren/solvinia/NativeGathererHelper;";

			// Dispatch depends on the instance's runtime type. When it is exactly this class, the
			// call is virtual, so Java overrides run. When it is a managed subclass, the call goes
			// non-virtually to this Java class's implementation. That way an override calling base
			// reaches Java code instead of re-entering itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper, which is why it
			// is not deleted here.
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.NativeGathererHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_w0077007700770077w0077_arrayB;
#pragma warning disable 0169
		static Delegate GetW0077007700770077w0077_arrayBHandler ()
		{
			if (cb_w0077007700770077w0077_arrayB == null)
				cb_w0077007700770077w0077_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_W0077007700770077w0077_arrayB);
			return cb_w0077007700770077w0077_arrayB;
		}

		/// <summary>
		/// The Java byte array is copied into a managed array before the override runs. Afterwards
		/// it is copied back, so in-place edits made by the override reach the Java caller. When
		/// Java passes null, p0 is null and nothing is copied back.
		/// </summary>
		static IntPtr n_W0077007700770077w0077_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.String __ret = __this.W0077007700770077w0077 (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor "([B)Ljava/lang/String;" takes one byte[] and returns a String.
		/// </summary>
		[Register ("w0077007700770077w0077", "([B)Ljava/lang/String;", "GetW0077007700770077w0077_arrayBHandler")]
		public unsafe virtual string W0077007700770077w0077 (byte[] p0)
		{
			// The Java array holds a copy of p0. After the call it is copied back into p0, so
			// changes the Java method makes show up in the caller's array. A null p0 creates no
			// Java array, which is why the copy-back and delete below are skipped for it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("w0077007700770077w0077.([B)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the Java call and the copy-back have both finished.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_w007700770077w0077w;
#pragma warning disable 0169
		static Delegate GetW007700770077w0077wHandler ()
		{
			if (cb_w007700770077w0077w == null)
				cb_w007700770077w0077w = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_W007700770077w0077w);
			return cb_w007700770077w0077w;
		}

		static void n_W007700770077w0077w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.W007700770077w0077w ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor "()V" takes no arguments and returns nothing.
		/// </summary>
		[Register ("w007700770077w0077w", "()V", "GetW007700770077w0077wHandler")]
		public unsafe virtual void W007700770077w0077w ()
		{
			const string __id = "w007700770077w0077w.()V";
			// A null argument pointer is passed because the descriptor takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_w007700770077ww0077_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		static Delegate GetW007700770077ww0077_Ljava_lang_String_ZZHandler ()
		{
			if (cb_w007700770077ww0077_Ljava_lang_String_ZZ == null)
				cb_w007700770077ww0077_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZ_Z) n_W007700770077ww0077_Ljava_lang_String_ZZ);
			return cb_w007700770077ww0077_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Booleans cross JNI by value, so only the String needs converting.
		/// </summary>
		static bool n_W007700770077ww0077_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.W007700770077ww0077 (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor "(Ljava/lang/String;ZZ)Z" takes a String and two booleans and returns a
		/// boolean. The order of __args must follow the descriptor.
		/// </summary>
		[Register ("w007700770077ww0077", "(Ljava/lang/String;ZZ)Z", "GetW007700770077ww0077_Ljava_lang_String_ZZHandler")]
		public unsafe virtual bool W007700770077ww0077 (string p0, bool p1, bool p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("w007700770077ww0077.(Ljava/lang/String;ZZ)Z", this, __args);
			} finally {
				// Runs even when the Java method throws, so the local reference from NewString is
				// always released. Leaked local references pile up in the JNI frame, whose table
				// is limited.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_w00770077w00770077w_Lcom_quareren_solvinia_pelbevex_uurruur_;
#pragma warning disable 0169
		static Delegate GetW00770077w00770077w_Lcom_quareren_solvinia_pelbevex_uurruur_Handler ()
		{
			if (cb_w00770077w00770077w_Lcom_quareren_solvinia_pelbevex_uurruur_ == null)
				cb_w00770077w00770077w_Lcom_quareren_solvinia_pelbevex_uurruur_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_W00770077w00770077w_Lcom_quareren_solvinia_pelbevex_uurruur_);
			return cb_w00770077w00770077w_Lcom_quareren_solvinia_pelbevex_uurruur_;
		}

		static IntPtr n_W00770077w00770077w_Lcom_quareren_solvinia_pelbevex_uurruur_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Uurruur argument is wrapped without taking over the Java caller's reference.
			global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0 = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uurruur> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.W00770077w00770077w (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor: one uurruur object in, a String out.
		/// </summary>
		[Register ("w00770077w00770077w", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", "GetW00770077w00770077w_Lcom_quareren_solvinia_pelbevex_uurruur_Handler")]
		public unsafe virtual string W00770077w00770077w (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed as Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("w00770077w00770077w.(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0, and so its Java reference, alive until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_w00770077w0077w0077_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetW00770077w0077w0077_Ljava_lang_String_Handler ()
		{
			if (cb_w00770077w0077w0077_Ljava_lang_String_ == null)
				cb_w00770077w0077w0077_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_W00770077w0077w0077_Ljava_lang_String_);
			return cb_w00770077w0077w0077_Ljava_lang_String_;
		}

		static IntPtr n_W00770077w0077w0077_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.W00770077w0077w0077 (p0));
		}
#pragma warning restore 0169

		[Register ("w00770077w0077w0077", "(Ljava/lang/String;)Ljava/lang/String;", "GetW00770077w0077w0077_Ljava_lang_String_Handler")]
		public unsafe virtual string W00770077w0077w0077 (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("w00770077w0077w0077.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_w00770077ww00770077_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetW00770077ww00770077_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_w00770077ww00770077_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_w00770077ww00770077_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_W00770077ww00770077_Ljava_lang_String_Ljava_lang_String_);
			return cb_w00770077ww00770077_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_W00770077ww00770077_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.W00770077ww00770077 (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor: two Strings in, one String out, in __args order.
		/// </summary>
		[Register ("w00770077ww00770077", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetW00770077ww00770077_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual string W00770077ww00770077 (string p0, string p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Each local reference is released in the finally, whether the call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("w00770077ww00770077.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_w00770077www0077_I;
#pragma warning disable 0169
		static Delegate GetW00770077www0077_IHandler ()
		{
			if (cb_w00770077www0077_I == null)
				cb_w00770077www0077_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_W00770077www0077_I);
			return cb_w00770077www0077_I;
		}

		/// <summary>
		/// Java int and long are the same width as C# int and long, so the values pass through
		/// unchanged.
		/// </summary>
		static long n_W00770077www0077_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.W00770077www0077 (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor "(I)J" takes an int and returns a long.
		/// </summary>
		[Register ("w00770077www0077", "(I)J", "GetW00770077www0077_IHandler")]
		public unsafe virtual long W00770077www0077 (int p0)
		{
			const string __id = "w00770077www0077.(I)J";

			// A primitive argument creates no JNI reference, so no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
		}

		static Delegate cb_w0077w007700770077w_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetW0077w007700770077w_Ljava_lang_String_Handler ()
		{
			if (cb_w0077w007700770077w_Ljava_lang_String_ == null)
				cb_w0077w007700770077w_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_W0077w007700770077w_Ljava_lang_String_);
			return cb_w0077w007700770077w_Ljava_lang_String_;
		}

		static IntPtr n_W0077w007700770077w_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed list is turned into a Java List local reference for the caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.W0077w007700770077w (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor "(Ljava/lang/String;)Ljava/util/List;". The Java List surfaces as
		/// IList&lt;string&gt;.
		/// </summary>
		[Register ("w0077w007700770077w", "(Ljava/lang/String;)Ljava/util/List;", "GetW0077w007700770077w_Ljava_lang_String_Handler")]
		public unsafe virtual global::System.Collections.Generic.IList<string> W0077w007700770077w (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("w0077w007700770077w.(Ljava/lang/String;)Ljava/util/List;", this, __args);
				// The list wrapper takes over the returned local reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_w0077w00770077w0077_arrayB;
#pragma warning disable 0169
		static Delegate GetW0077w00770077w0077_arrayBHandler ()
		{
			if (cb_w0077w00770077w0077_arrayB == null)
				cb_w0077w00770077w0077_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_W0077w00770077w0077_arrayB);
			return cb_w0077w00770077w0077_arrayB;
		}

		static IntPtr n_W0077w00770077w0077_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.String __ret = __this.W0077w00770077w0077 (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same byte-array round trip as W0077007700770077w0077.
		/// </summary>
		[Register ("w0077w00770077w0077", "([B)Ljava/lang/String;", "GetW0077w00770077w0077_arrayBHandler")]
		public unsafe virtual string W0077w00770077w0077 (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("w0077w00770077w0077.([B)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_w0077w0077w0077w;
#pragma warning disable 0169
		static Delegate GetW0077w0077w0077wHandler ()
		{
			if (cb_w0077w0077w0077w == null)
				cb_w0077w0077w0077w = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_W0077w0077w0077w);
			return cb_w0077w0077w0077w;
		}

		static int n_W0077w0077w0077w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.W0077w0077w0077w ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor "()I" takes no arguments and returns an int.
		/// </summary>
		[Register ("w0077w0077w0077w", "()I", "GetW0077w0077w0077wHandler")]
		public unsafe virtual int W0077w0077w0077w ()
		{
			const string __id = "w0077w0077w0077w.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_w0077w0077ww0077_Ljava_lang_String_Lcom_quareren_solvinia_pelbevex_uuurrrr_;
#pragma warning disable 0169
		static Delegate GetW0077w0077ww0077_Ljava_lang_String_Lcom_quareren_solvinia_pelbevex_uuurrrr_Handler ()
		{
			if (cb_w0077w0077ww0077_Ljava_lang_String_Lcom_quareren_solvinia_pelbevex_uuurrrr_ == null)
				cb_w0077w0077ww0077_Ljava_lang_String_Lcom_quareren_solvinia_pelbevex_uuurrrr_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_W0077w0077ww0077_Ljava_lang_String_Lcom_quareren_solvinia_pelbevex_uuurrrr_);
			return cb_w0077w0077ww0077_Ljava_lang_String_Lcom_quareren_solvinia_pelbevex_uuurrrr_;
		}

		static IntPtr n_W0077w0077ww0077_Ljava_lang_String_Lcom_quareren_solvinia_pelbevex_uuurrrr_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quareren.Solvinia.Pelbevex.Uuurrrr p1 = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuurrrr> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.W0077w0077ww0077 (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor: a String and a uuurrrr object in, a String out.
		/// </summary>
		[Register ("w0077w0077ww0077", "(Ljava/lang/String;Lcom/quareren/solvinia/pelbevex/uuurrrr;)Ljava/lang/String;", "GetW0077w0077ww0077_Ljava_lang_String_Lcom_quareren_solvinia_pelbevex_uuurrrr_Handler")]
		public unsafe virtual string W0077w0077ww0077 (string p0, global::Com.Quareren.Solvinia.Pelbevex.Uuurrrr p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null p1 is passed as Java null. Its handle belongs to its wrapper, so it is
				// kept alive with KeepAlive rather than deleted.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("w0077w0077ww0077.(Ljava/lang/String;Lcom/quareren/solvinia/pelbevex/uuurrrr;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_w0077ww00770077w_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetW0077ww00770077w_Ljava_lang_String_Handler ()
		{
			if (cb_w0077ww00770077w_Ljava_lang_String_ == null)
				cb_w0077ww00770077w_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_W0077ww00770077w_Ljava_lang_String_);
			return cb_w0077ww00770077w_Ljava_lang_String_;
		}

		static long n_W0077ww00770077w_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.W0077ww00770077w (p0);
		}
#pragma warning restore 0169

		[Register ("w0077ww00770077w", "(Ljava/lang/String;)J", "GetW0077ww00770077w_Ljava_lang_String_Handler")]
		public unsafe virtual long W0077ww00770077w (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The long result comes back by value, so there is no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("w0077ww00770077w.(Ljava/lang/String;)J", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_w0077ww0077w0077;
#pragma warning disable 0169
		static Delegate GetW0077ww0077w0077Handler ()
		{
			if (cb_w0077ww0077w0077 == null)
				cb_w0077ww0077w0077 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_W0077ww0077w0077);
			return cb_w0077ww0077w0077;
		}

		static bool n_W0077ww0077w0077 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.W0077ww0077w0077 ();
		}
#pragma warning restore 0169

		[Register ("w0077ww0077w0077", "()Z", "GetW0077ww0077w0077Handler")]
		public unsafe virtual bool W0077ww0077w0077 ()
		{
			const string __id = "w0077ww0077w0077.()Z";
			// Descriptor "()Z" takes no arguments and returns a boolean.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate cb_w0077www00770077_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetW0077www00770077_Ljava_lang_String_Handler ()
		{
			if (cb_w0077www00770077_Ljava_lang_String_ == null)
				cb_w0077www00770077_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_W0077www00770077_Ljava_lang_String_);
			return cb_w0077www00770077_Ljava_lang_String_;
		}

		static IntPtr n_W0077www00770077_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.W0077www00770077 (p0));
		}
#pragma warning restore 0169

		[Register ("w0077www00770077", "(Ljava/lang/String;)Ljava/lang/String;", "GetW0077www00770077_Ljava_lang_String_Handler")]
		public unsafe virtual string W0077www00770077 (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("w0077www00770077.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_w0077wwww0077_I;
#pragma warning disable 0169
		static Delegate GetW0077wwww0077_IHandler ()
		{
			if (cb_w0077wwww0077_I == null)
				cb_w0077wwww0077_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_W0077wwww0077_I);
			return cb_w0077wwww0077_I;
		}

		static IntPtr n_W0077wwww0077_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.W0077wwww0077 (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor "(I)Ljava/lang/String;" takes an int and returns a String.
		/// </summary>
		[Register ("w0077wwww0077", "(I)Ljava/lang/String;", "GetW0077wwww0077_IHandler")]
		public unsafe virtual string W0077wwww0077 (int p0)
		{
			const string __id = "w0077wwww0077.(I)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_ww007700770077w0077_arrayB;
#pragma warning disable 0169
		static Delegate GetWw007700770077w0077_arrayBHandler ()
		{
			if (cb_ww007700770077w0077_arrayB == null)
				cb_ww007700770077w0077_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Ww007700770077w0077_arrayB);
			return cb_ww007700770077w0077_arrayB;
		}

		static IntPtr n_Ww007700770077w0077_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.String __ret = __this.Ww007700770077w0077 (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same byte-array round trip as W0077007700770077w0077.
		/// </summary>
		[Register ("ww007700770077w0077", "([B)Ljava/lang/String;", "GetWw007700770077w0077_arrayBHandler")]
		public unsafe virtual string Ww007700770077w0077 (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ww007700770077w0077.([B)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_ww00770077w0077w_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWw00770077w0077w_arrayLjava_lang_String_Handler ()
		{
			if (cb_ww00770077w0077w_arrayLjava_lang_String_ == null)
				cb_ww00770077w0077w_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Ww00770077w0077w_arrayLjava_lang_String_);
			return cb_ww00770077w0077w_arrayLjava_lang_String_;
		}

		static IntPtr n_Ww00770077w0077w_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's String[] is copied into a managed array for the override. Afterwards the
			// elements are copied back, so entries the override replaced reach the Java array.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::System.String[] __ret = __this.Ww00770077w0077w (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// The returned managed array becomes a new Java String[], which is handed to the
			// caller.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		[Register ("ww00770077w0077w", "([Ljava/lang/String;)[Ljava/lang/String;", "GetWw00770077w0077w_arrayLjava_lang_String_Handler")]
		public unsafe virtual string[] Ww00770077w0077w (string[] p0)
		{
			// The Java method may replace elements of the array it receives. CopyArray then writes
			// those replacements back into p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ww00770077w0077w.([Ljava/lang/String;)[Ljava/lang/String;", this, __args);
				// The Java String[] result is copied into a new managed array, and its reference
				// is released.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_ww00770077ww0077_Lcom_quareren_solvinia_pelbevex_uurruur_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		static Delegate GetWw00770077ww0077_Lcom_quareren_solvinia_pelbevex_uurruur_Ljava_lang_String_ZZHandler ()
		{
			if (cb_ww00770077ww0077_Lcom_quareren_solvinia_pelbevex_uurruur_Ljava_lang_String_ZZ == null)
				cb_ww00770077ww0077_Lcom_quareren_solvinia_pelbevex_uurruur_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZZ_Z) n_Ww00770077ww0077_Lcom_quareren_solvinia_pelbevex_uurruur_Ljava_lang_String_ZZ);
			return cb_ww00770077ww0077_Lcom_quareren_solvinia_pelbevex_uurruur_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// The two booleans pass by value; only the object and the String need wrapping.
		/// </summary>
		static bool n_Ww00770077ww0077_Lcom_quareren_solvinia_pelbevex_uurruur_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0 = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uurruur> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.Ww00770077ww0077 (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor: uurruur, String, boolean, boolean in, boolean out. The __args order must
		/// match.
		/// </summary>
		[Register ("ww00770077ww0077", "(Lcom/quareren/solvinia/pelbevex/uurruur;Ljava/lang/String;ZZ)Z", "GetWw00770077ww0077_Lcom_quareren_solvinia_pelbevex_uurruur_Ljava_lang_String_ZZHandler")]
		public unsafe virtual bool Ww00770077ww0077 (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0, string p1, bool p2, bool p3)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null p0 is passed as Java null. The KeepAlive in the finally keeps its handle
				// valid during the call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("ww00770077ww0077.(Lcom/quareren/solvinia/pelbevex/uurruur;Ljava/lang/String;ZZ)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_ww0077w00770077w;
#pragma warning disable 0169
		static Delegate GetWw0077w00770077wHandler ()
		{
			if (cb_ww0077w00770077w == null)
				cb_ww0077w00770077w = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Ww0077w00770077w);
			return cb_ww0077w00770077w;
		}

		static IntPtr n_Ww0077w00770077w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Ww0077w00770077w ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor "()Ljava/lang/String;" takes no arguments and returns a String.
		/// </summary>
		[Register ("ww0077w00770077w", "()Ljava/lang/String;", "GetWw0077w00770077wHandler")]
		public unsafe virtual string Ww0077w00770077w ()
		{
			const string __id = "ww0077w00770077w.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_ww0077w0077w0077_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWw0077w0077w0077_Ljava_lang_String_Handler ()
		{
			if (cb_ww0077w0077w0077_Ljava_lang_String_ == null)
				cb_ww0077w0077w0077_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Ww0077w0077w0077_Ljava_lang_String_);
			return cb_ww0077w0077w0077_Ljava_lang_String_;
		}

		static IntPtr n_Ww0077w0077w0077_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Ww0077w0077w0077 (p0));
		}
#pragma warning restore 0169

		[Register ("ww0077w0077w0077", "(Ljava/lang/String;)Ljava/lang/String;", "GetWw0077w0077w0077_Ljava_lang_String_Handler")]
		public unsafe virtual string Ww0077w0077w0077 (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ww0077w0077w0077.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_ww0077ww00770077;
#pragma warning disable 0169
		static Delegate GetWw0077ww00770077Handler ()
		{
			if (cb_ww0077ww00770077 == null)
				cb_ww0077ww00770077 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Ww0077ww00770077);
			return cb_ww0077ww00770077;
		}

		static int n_Ww0077ww00770077 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ww0077ww00770077 ();
		}
#pragma warning restore 0169

		[Register ("ww0077ww00770077", "()I", "GetWw0077ww00770077Handler")]
		public unsafe virtual int Ww0077ww00770077 ()
		{
			const string __id = "ww0077ww00770077.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_ww0077www0077;
#pragma warning disable 0169
		static Delegate GetWw0077www0077Handler ()
		{
			if (cb_ww0077www0077 == null)
				cb_ww0077www0077 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Ww0077www0077);
			return cb_ww0077www0077;
		}

		static IntPtr n_Ww0077www0077 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Ww0077www0077 ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor: no arguments; returns a vcvvcvc object, wrapped as Vcvvcvc.
		/// </summary>
		[Register ("ww0077www0077", "()Lcom/quareren/solvinia/pelbevex/vcvvcvc;", "GetWw0077www0077Handler")]
		public unsafe virtual global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc Ww0077www0077 ()
		{
			const string __id = "ww0077www0077.()Lcom/quareren/solvinia/pelbevex/vcvvcvc;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_www007700770077w;
#pragma warning disable 0169
		static Delegate GetWww007700770077wHandler ()
		{
			if (cb_www007700770077w == null)
				cb_www007700770077w = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Www007700770077w);
			return cb_www007700770077w;
		}

		static int n_Www007700770077w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Www007700770077w ();
		}
#pragma warning restore 0169

		[Register ("www007700770077w", "()I", "GetWww007700770077wHandler")]
		public unsafe virtual int Www007700770077w ()
		{
			const string __id = "www007700770077w.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_www00770077w0077_I;
#pragma warning disable 0169
		static Delegate GetWww00770077w0077_IHandler ()
		{
			if (cb_www00770077w0077_I == null)
				cb_www00770077w0077_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Www00770077w0077_I);
			return cb_www00770077w0077_I;
		}

		static void n_Www00770077w0077_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Www00770077w0077 (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor "(I)V" takes an int and returns nothing.
		/// </summary>
		[Register ("www00770077w0077", "(I)V", "GetWww00770077w0077_IHandler")]
		public unsafe virtual void Www00770077w0077 (int p0)
		{
			const string __id = "www00770077w0077.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_www0077ww0077_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWww0077ww0077_Ljava_lang_String_Handler ()
		{
			if (cb_www0077ww0077_Ljava_lang_String_ == null)
				cb_www0077ww0077_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Www0077ww0077_Ljava_lang_String_);
			return cb_www0077ww0077_Ljava_lang_String_;
		}

		static IntPtr n_Www0077ww0077_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Www0077ww0077 (p0));
		}
#pragma warning restore 0169

		[Register ("www0077ww0077", "(Ljava/lang/String;)Ljava/lang/String;", "GetWww0077ww0077_Ljava_lang_String_Handler")]
		public unsafe virtual string Www0077ww0077 (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("www0077ww0077.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_wwww0077w0077;
#pragma warning disable 0169
		static Delegate GetWwww0077w0077Handler ()
		{
			if (cb_wwww0077w0077 == null)
				cb_wwww0077w0077 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Wwww0077w0077);
			return cb_wwww0077w0077;
		}

		static bool n_Wwww0077w0077 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Wwww0077w0077 ();
		}
#pragma warning restore 0169

		[Register ("wwww0077w0077", "()Z", "GetWwww0077w0077Handler")]
		public unsafe virtual bool Wwww0077w0077 ()
		{
			const string __id = "wwww0077w0077.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate cb_wwwww00770077_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWwwww00770077_Ljava_lang_String_Handler ()
		{
			if (cb_wwwww00770077_Ljava_lang_String_ == null)
				cb_wwwww00770077_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Wwwww00770077_Ljava_lang_String_);
			return cb_wwwww00770077_Ljava_lang_String_;
		}

		static IntPtr n_Wwwww00770077_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Wwwww00770077 (p0));
		}
#pragma warning restore 0169

		[Register ("wwwww00770077", "(Ljava/lang/String;)Ljava/lang/String;", "GetWwwww00770077_Ljava_lang_String_Handler")]
		public unsafe virtual string Wwwww00770077 (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("wwwww00770077.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_wwwwww0077;
#pragma warning disable 0169
		static Delegate GetWwwwww0077Handler ()
		{
			if (cb_wwwwww0077 == null)
				cb_wwwwww0077 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Wwwwww0077);
			return cb_wwwwww0077;
		}

		static IntPtr n_Wwwwww0077 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned managed array becomes a new Java String[].
			return JNIEnv.NewArray (__this.Wwwwww0077 ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor "()[Ljava/lang/String;" takes no arguments and returns a String array.
		/// </summary>
		[Register ("wwwwww0077", "()[Ljava/lang/String;", "GetWwwwww0077Handler")]
		public unsafe virtual string[] Wwwwww0077 ()
		{
			const string __id = "wwwwww0077.()[Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Static, and the empty connector means there is no callback, so it cannot be overridden
		/// from managed code. The call always reaches the Java static method and returns an
		/// instance of this class.
		/// </summary>
		[Register ("ww0077007700770077w", "()Lcom/quareren/solvinia/pelbevex/vccvvcv;", "")]
		public unsafe static global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv Ww0077007700770077w ()
		{
			const string __id = "ww0077007700770077w.()Lcom/quareren/solvinia/pelbevex/vccvvcv;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// "vcccvcv$vvvvccv" is a JVM binary name, in which '$' separates outer and nested class.
		/// It maps to the nested managed type Vcccvcv.Vvvvccv.
		/// </summary>
		[Register ("wwww00770077w", "()[Lcom/quareren/solvinia/pelbevex/vcccvcv$vvvvccv;", "")]
		public unsafe static global::Com.Quareren.Solvinia.Pelbevex.Vcccvcv.Vvvvccv [] Wwww00770077w ()
		{
			const string __id = "wwww00770077w.()[Lcom/quareren/solvinia/pelbevex/vcccvcv$vvvvccv;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray takes the array reference and wraps each element as that nested type.
			return (global::Com.Quareren.Solvinia.Pelbevex.Vcccvcv.Vvvvccv[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quareren.Solvinia.Pelbevex.Vcccvcv.Vvvvccv));
		}
	}
}
