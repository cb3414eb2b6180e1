/*
 * Wraps a Java abstract class and its nested Java enum so that managed code can call into the Java
 * object and the Java object can call back into managed code. Outgoing calls pack their arguments
 * into a stack-allocated JniArgumentValue array and invoke the Java method through the shared
 * _members table. Incoming calls arrive at the static n_ methods. Their delegates are built lazily
 * by the Get...Handler methods named in each Register attribute, and they forward to the managed
 * virtual or abstract member. A managed subclass must supply K006Bk006B006Bkk, Kk006B006B006Bkk
 * and Kkk006B006Bkk, because this class gives them no body. Urruuur exposes each Java enum
 * constant as a static property that reads the Java static field on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;


namespace Com.Quareren.Solvinia.Pelbevex {

	/// <summary>
	/// Binds this managed type to the Java class com/quareren/solvinia/pelbevex/uuruuur.
	/// DoNotGenerateAcw tells the build to make no Java-side wrapper for this type itself, since
	/// the Java class is expected to exist already.
	/// </summary>
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/uuruuur", DoNotGenerateAcw=true)]
	public abstract class Uuruuur : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class handle plus the per-signature lookup of fields, constructors and
		/// methods. Every call in this class goes through this one instance, which ties all of them
		/// to the same Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quareren/solvinia/pelbevex/uuruuur", typeof (Uuruuur));

		/// <summary>
		/// Hides the base class_ref, so code that asks this type for its class gets the uuruuur
		/// class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads this to find the member table for invocations on instances of this
		/// type. Returning the static _members makes every instance share one lookup cache.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this class handle to decide whether a call targets this exact Java
		/// class or a managed subclass of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed type paired with ThresholdClass. A subclass instance whose type
		/// differs from it is treated as derived when calls are dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether the wrapper now owns the JNI reference passed in or must leave it alone.
		/// </summary>
		protected Uuruuur (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its (long) constructor. The base call starts the
		/// wrapper with no handle, so the body decides whether any Java object is still needed.
		/// </summary>
		[Register (".ctor", "(J)V", "")]
		public unsafe Uuruuur (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java side is already building this object (for
			// example, Java constructed a managed subclass and the runtime attached this wrapper).
			// Creating a second Java object would then be wrong, so the body stops.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// StartCreateInstance is given GetType() rather than typeof(Uuruuur). When the caller
			// is a managed subclass, the Java object is then created as that subclass's Java
			// counterpart, not as the abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			// Takes ownership of the new local reference. SetHandle turns it into the wrapper's
			// own reference, so the local one is not leaked.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor body on the object that has now been registered. It must
			// come after SetHandle, so that callbacks made during construction can find this
			// managed instance.
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		/// <summary>
		/// Same creation sequence as the single-argument constructor, but it selects the (long,
		/// boolean, boolean) Java constructor by its "(JZZ)V" signature. The argument order in
		/// __args must match that signature.
		/// </summary>
		[Register (".ctor", "(JZZ)V", "")]
		public unsafe Uuruuur (long p0, bool p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZZ)V", this, __args);
		}

		/// <summary>
		/// Caches the delegate that Java invokes when it calls f00660066f006600660066 on an object
		/// backed by a managed subclass. It stays null until the handler getter first runs.
		/// </summary>
		static Delegate cb_f00660066f006600660066_JLcom_quareren_solvinia_pelbevex_uuuruur_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the Register attribute below, not by direct calls. It builds the
		/// marshaling delegate once and then returns the cached one. Two threads racing here can
		/// each build one, and the second assignment simply replaces the first.
		/// </summary>
		static Delegate GetF00660066f006600660066_JLcom_quareren_solvinia_pelbevex_uuuruur_ZZHandler ()
		{
			if (cb_f00660066f006600660066_JLcom_quareren_solvinia_pelbevex_uuuruur_ZZ == null)
				cb_f00660066f006600660066_JLcom_quareren_solvinia_pelbevex_uuuruur_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJLZZ_V) n_F00660066f006600660066_JLcom_quareren_solvinia_pelbevex_uuuruur_ZZ);
			return cb_f00660066f006600660066_JLcom_quareren_solvinia_pelbevex_uuuruur_ZZ;
		}

		/// <summary>
		/// Entry point from Java. The JNI handles are turned back into managed objects, and the
		/// call is then sent to the possibly overridden managed method.
		/// </summary>
		static void n_F00660066f006600660066_JLcom_quareren_solvinia_pelbevex_uuuruur_ZZ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, bool p2, bool p3)
		{
			// DoNotTransfer is used because the JNI reference belongs to the Java caller's frame,
			// and the wrapper must not free it.
			Uuruuur __this = global::Java.Lang.Object.GetObject<Uuruuur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_p1 from Java becomes a null Uuuruur here, so overrides must accept a
			// null second argument.
			global::Com.Quareren.Solvinia.Pelbevex.Uuuruur p1 = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruur> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.F00660066f006600660066 (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature string (JLcom/...;ZZ)V must match the Java method exactly, both for the
		/// outgoing lookup and for binding the callback named in the third argument.
		/// </summary>
		[Register ("f00660066f006600660066", "(JLcom/quareren/solvinia/pelbevex/uuuruur;ZZ)V", "GetF00660066f006600660066_JLcom_quareren_solvinia_pelbevex_uuuruur_ZZHandler")]
		public virtual unsafe void F00660066f006600660066 (long p0, global::Com.Quareren.Solvinia.Pelbevex.Uuuruur p1, bool p2, bool p3)
		{
			const string __id = "f00660066f006600660066.(JLcom/quareren/solvinia/pelbevex/uuuruur;ZZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				// A null p1 is sent to Java as a null reference (IntPtr.Zero) instead of failing
				// on .Handle.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// Dispatches virtually only when this instance is exactly Uuruuur's Java type. For
				// a managed subclass it calls the Java implementation directly, so a subclass
				// override that calls base does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p1's wrapper alive until the Java call returns. Otherwise the collector
				// could finalize it and free the handle that Java is still using.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the callback delegate for the (long, Map, boolean) method. It is filled on first
		/// request.
		/// </summary>
		static Delegate cb_f0066f0066006600660066_JLjava_util_Map_Z;
#pragma warning disable 0169
		static Delegate GetF0066f0066006600660066_JLjava_util_Map_ZHandler ()
		{
			if (cb_f0066f0066006600660066_JLjava_util_Map_Z == null)
				cb_f0066f0066006600660066_JLjava_util_Map_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJLZ_V) n_F0066f0066006600660066_JLjava_util_Map_Z);
			return cb_f0066f0066006600660066_JLjava_util_Map_Z;
		}

		/// <summary>
		/// Java callback for the Map overload. The Java map arrives as a raw handle, is wrapped as
		/// an IDictionary, and is passed to the managed override.
		/// </summary>
		static void n_F0066f0066006600660066_JLjava_util_Map_Z (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, bool p2)
		{
			Uuruuur __this = global::Java.Lang.Object.GetObject<Uuruuur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java map without copying ownership. Reads and writes on p1 act on the
			// caller's live Java map while the call lasts, and a null handle gives a null
			// dictionary.
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.F0066f0066006600660066 (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a managed string dictionary to the Java method that takes a java.util.Map.
		/// </summary>
		[Register ("f0066f0066006600660066", "(JLjava/util/Map;Z)V", "GetF0066f0066006600660066_JLjava_util_Map_ZHandler")]
		public virtual unsafe void F0066f0066006600660066 (long p0, global::System.Collections.Generic.IDictionary<string, string> p1, bool p2)
		{
			const string __id = "f0066f0066006600660066.(JLjava/util/Map;Z)V";
			// Produces a Java Map local reference for p1. A null dictionary becomes a zero handle,
			// which Java receives as null.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The map reference was created only for this call, so it is deleted even when the
				// Java method throws. Keeping it would use up the thread's limited local-reference
				// table in long loops.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the callback delegate for the method that takes another Uuruuur. It is filled on
		/// first request.
		/// </summary>
		static Delegate cb_f0066ff006600660066_Lcom_quareren_solvinia_pelbevex_uuruuur_;
#pragma warning disable 0169
		static Delegate GetF0066ff006600660066_Lcom_quareren_solvinia_pelbevex_uuruuur_Handler ()
		{
			if (cb_f0066ff006600660066_Lcom_quareren_solvinia_pelbevex_uuruuur_ == null)
				cb_f0066ff006600660066_Lcom_quareren_solvinia_pelbevex_uuruuur_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_F0066ff006600660066_Lcom_quareren_solvinia_pelbevex_uuruuur_);
			return cb_f0066ff006600660066_Lcom_quareren_solvinia_pelbevex_uuruuur_;
		}

		/// <summary>
		/// Java callback whose argument is itself a Uuruuur. It is resolved to its managed wrapper,
		/// which may be a managed subclass instance, before forwarding.
		/// </summary>
		static void n_F0066ff006600660066_Lcom_quareren_solvinia_pelbevex_uuruuur_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Uuruuur __this = global::Java.Lang.Object.GetObject<Uuruuur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quareren.Solvinia.Pelbevex.Uuruuur p0 = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.F0066ff006600660066 (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes another Uuruuur instance to the Java method. A null p0 becomes a Java null.
		/// </summary>
		[Register ("f0066ff006600660066", "(Lcom/quareren/solvinia/pelbevex/uuruuur;)V", "GetF0066ff006600660066_Lcom_quareren_solvinia_pelbevex_uuruuur_Handler")]
		public virtual unsafe void F0066ff006600660066 (global::Com.Quareren.Solvinia.Pelbevex.Uuruuur p0)
		{
			const string __id = "f0066ff006600660066.(Lcom/quareren/solvinia/pelbevex/uuruuur;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents p0 from being collected while the Java method may still be reading its
				// handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the callback delegate for the string-returning method. It is filled on first
		/// request.
		/// </summary>
		static Delegate cb_fff0066006600660066;
#pragma warning disable 0169
		static Delegate GetFff0066006600660066Handler ()
		{
			if (cb_fff0066006600660066 == null)
				cb_fff0066006600660066 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Fff0066006600660066);
			return cb_fff0066006600660066;
		}

		/// <summary>
		/// Java callback that returns a string. The managed result must be converted into a Java
		/// string handle before control returns to Java.
		/// </summary>
		static IntPtr n_Fff0066006600660066 (IntPtr jnienv, IntPtr native__this)
		{
			Uuruuur __this = global::Java.Lang.Object.GetObject<Uuruuur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new local reference that Java's frame takes over. A null managed
			// result becomes a zero handle, meaning Java null.
			return JNIEnv.NewString (__this.Fff0066006600660066 ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java method and converts the returned java.lang.String to a managed string. A
		/// Java null gives null.
		/// </summary>
		[Register ("fff0066006600660066", "()Ljava/lang/String;", "GetFff0066006600660066Handler")]
		public virtual unsafe string Fff0066006600660066 ()
		{
			const string __id = "fff0066006600660066.()Ljava/lang/String;";
			// TransferLocalRef lets GetString delete the returned local reference after it copies
			// the characters, so nothing is left on the reference table.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the callback delegate for the abstract method that returns an Urruuur constant.
		/// It is filled on first request.
		/// </summary>
		static Delegate cb_k006Bk006B006Bkk;
#pragma warning disable 0169
		static Delegate GetK006Bk006B006BkkHandler ()
		{
			if (cb_k006Bk006B006Bkk == null)
				cb_k006Bk006B006Bkk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_K006Bk006B006Bkk);
			return cb_k006Bk006B006Bkk;
		}

		/// <summary>
		/// Java callback for the abstract enum-returning method. It calls the subclass's managed
		/// implementation and hands the result back to Java.
		/// </summary>
		static IntPtr n_K006Bk006B006Bkk (IntPtr jnienv, IntPtr native__this)
		{
			Uuruuur __this = global::Java.Lang.Object.GetObject<Uuruuur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the returned constant's wrapper into a fresh local reference for Java. A null
			// result becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.K006Bk006B006Bkk ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Has no managed body here. Every concrete subclass must return one of the Urruuur
		/// constants, or null, when Java asks for it.
		/// </summary>
		[Register ("k006Bk006B006Bkk", "()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", "GetK006Bk006B006BkkHandler")]
		public abstract global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur K006Bk006B006Bkk ();

		/// <summary>
		/// Caches the callback delegate for the abstract method that takes a Map. It is filled on
		/// first request.
		/// </summary>
		static Delegate cb_kk006B006B006Bkk_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetKk006B006B006Bkk_Ljava_util_Map_Handler ()
		{
			if (cb_kk006B006B006Bkk_Ljava_util_Map_ == null)
				cb_kk006B006B006Bkk_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Kk006B006B006Bkk_Ljava_util_Map_);
			return cb_kk006B006B006Bkk_Ljava_util_Map_;
		}

		/// <summary>
		/// Java callback for the abstract Map method. The map is wrapped rather than copied, so the
		/// subclass sees and may change the Java caller's live map.
		/// </summary>
		static void n_Kk006B006B006Bkk_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Uuruuur __this = global::Java.Lang.Object.GetObject<Uuruuur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java map arrives as a null p0. The implementation must handle that case.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Kk006B006B006Bkk (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Must be supplied by a managed subclass. Java reaches it through
		/// n_Kk006B006B006Bkk_Ljava_util_Map_ with the Java map viewed as an IDictionary.
		/// </summary>
		[Register ("kk006B006B006Bkk", "(Ljava/util/Map;)V", "GetKk006B006B006Bkk_Ljava_util_Map_Handler")]
		public abstract void Kk006B006B006Bkk (global::System.Collections.Generic.IDictionary<string, string> p0);

		/// <summary>
		/// Caches the callback delegate for the abstract method that takes a Uuuruur and a Map. It
		/// is filled on first request.
		/// </summary>
		static Delegate cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler ()
		{
			if (cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ == null)
				cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_);
			return cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;
		}

		/// <summary>
		/// Java callback with two object arguments. Each is converted separately, and either one
		/// may be null.
		/// </summary>
		static void n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Uuruuur __this = global::Java.Lang.Object.GetObject<Uuruuur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the first handle to its managed Uuuruur wrapper without taking ownership of
			// the caller's reference.
			global::Com.Quareren.Solvinia.Pelbevex.Uuuruur p0 = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruur> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Kkk006B006Bkk (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Must be supplied by a managed subclass. Arguments are reached only through the Java
		/// callback above, with p1 backed by the live Java map.
		/// </summary>
		[Register ("kkk006B006Bkk", "(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", "GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler")]
		public abstract void Kkk006B006Bkk (global::Com.Quareren.Solvinia.Pelbevex.Uuuruur p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		/// <summary>
		/// Binds the nested Java enum uuruuur$urruuur. It is sealed and its only constructor is
		/// internal, so managed code cannot create new constants and uses only the ones Java
		/// defines.
		/// </summary>
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/uuruuur$urruuur", DoNotGenerateAcw=true)]
		public sealed class Urruuur : global::Java.Lang.Enum {

			/// <summary>
			/// This is the nested enum's own member table. It is separate from the outer _members
			/// because it resolves against the Java class uuruuur$urruuur.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/quareren/solvinia/pelbevex/uuruuur$urruuur", typeof (Urruuur));

			/// <summary>
			/// Each constant property performs a JNI static-field read on every access. Callers
			/// that use a constant repeatedly can hold the returned value instead of reading it
			/// each time.
			/// </summary>
			[Register ("COLLECTOR_TYPE_ADVERTISING_ID")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeAdvertisingId {
				get {
					// The field key pairs the Java field name with its type descriptor.
					// TransferLocalRef lets GetObject release the local reference it receives from
					// the field read.
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_ADVERTISING_ID.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_APP_INSTALLATION")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeAppInstallation {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_APP_INSTALLATION.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_CONNECTIONS")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeConnections {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_CONNECTIONS.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_COOKIE")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeCookie {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_COOKIE.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_DEVICE")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeDevice {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_DEVICE.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_DEVICEINFO")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeDeviceinfo {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_DEVICEINFO.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_DEVICE_ENCRYPT_AND_STATUS")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeDeviceEncryptAndStatus {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_DEVICE_ENCRYPT_AND_STATUS.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_DEVICE_NAME")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeDeviceName {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_DEVICE_NAME.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_DEVICE_STATE")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeDeviceState {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_DEVICE_STATE.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_DISPLAY")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeDisplay {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_DISPLAY.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_EMULATOR")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeEmulator {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_EMULATOR.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_FINGERPRINT_CAPS")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeFingerprintCaps {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_FINGERPRINT_CAPS.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_FONT")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeFont {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_FONT.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_LOCALE_INFO")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeLocaleInfo {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_LOCALE_INFO.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_LOCATION")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeLocation {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_LOCATION.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern as the other constants. The property name is the Java field name
			/// converted to PascalCase, and the Register value must equal the Java field name
			/// exactly.
			/// </summary>
			[Register ("COLLECTOR_TYPE_MALICIOUS_APPS")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeMaliciousApps {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_MALICIOUS_APPS.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_NETWORK")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeNetwork {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_NETWORK.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_PHONE_CALL")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypePhoneCall {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_PHONE_CALL.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_PLUGIN_DETECTION")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypePluginDetection {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_PLUGIN_DETECTION.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_PUSH_TOKEN")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypePushToken {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_PUSH_TOKEN.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_ROOT_DETECTION")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeRootDetection {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_ROOT_DETECTION.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_SELF_HASH")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeSelfHash {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_SELF_HASH.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_SELINUX_MODE")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeSelinuxMode {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_SELINUX_MODE.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_SHARED_LIB")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeSharedLib {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_SHARED_LIB.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_SIM")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeSim {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_SIM.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_STRONG_ID")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeStrongId {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_STRONG_ID.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_SUBSCRIBER")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeSubscriber {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_SUBSCRIBER.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_SYSTEM_PROXY")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeSystemProxy {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_SYSTEM_PROXY.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_TAMPER_CODE")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeTamperCode {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_TAMPER_CODE.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("COLLECTOR_TYPE_TIMEZONE_INFO")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeTimezoneInfo {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_TIMEZONE_INFO.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This is the last constant exposed here. Values() reports what the Java enum actually
			/// contains, whatever properties are declared above.
			/// </summary>
			[Register ("COLLECTOR_TYPE_USER_PERM")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur CollectorTypeUserPerm {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.StaticFields.GetObjectValue ("COLLECTOR_TYPE_USER_PERM.Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the base class_ref, so that this type reports the uuruuur$urruuur class
			/// handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// All constant wrappers share this one member table for their instance calls.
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
			/// Only the runtime calls this, to wrap a Java enum constant it has received. The
			/// transfer argument states who owns that reference.
			/// </summary>
			internal Urruuur (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls the Java enum's no-argument string method on this constant.
			/// </summary>
			[Register ("ffff006600660066", "()Ljava/lang/String;", "")]
			public unsafe string Ffff006600660066 ()
			{
				const string __id = "ffff006600660066.()Ljava/lang/String;";
				// Invoked as an abstract method, so the Java body that runs is the one the
				// constant's own Java class provides. The returned local string reference is
				// released once it has been copied.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Looks a constant up by its exact Java name, for example "COLLECTOR_TYPE_SIM". A name
			/// that Java does not recognise makes Java's valueOf throw instead of returning null.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", "")]
			public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur ValueOf (string p0)
			{
				// Creates a Java string for the lookup. It is a local reference, so it is deleted
				// in the finally block whether or not valueOf throws.
				var p0_ptr = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0_ptr);
					// valueOf is static, so it is invoked on the class through StaticMethods with
					// no instance.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (p0_ptr);
				}
			}

			/// <summary>
			/// Returns every constant of the Java enum in declaration order, as a new managed
			/// array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", "")]
			public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur[] Values ()
			{
				const string __id = "values.()[Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;";
				// GetArray converts each Java element to its Urruuur wrapper. TransferLocalRef
				// frees the Java array reference after the conversion.
				return (global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur));
			}
		}
	}
}
