/*
 * Wraps a Java subclass of the class bound by Uuruuur, overriding three of its methods: a getter
 * returning a nested Urruuur, and two void methods that take a string map (one also takes a
 * Uuuruur). The class keeps its own _members, so the overrides look up their methods on this Java
 * class instead of the base's. C# calls convert arguments to JNI values, invoke virtually and
 * release what they created. Java calls come back through Get...Handler and n_ methods that
 * rebuild managed arguments from borrowed references. The only public constructor creates the Java
 * object from a long.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/uuuruuu", DoNotGenerateAcw=true)]
	public class Uuuruuu : global::Com.Quareren.Solvinia.Pelbevex.Uuruuur {
		/// <summary>
		/// A separate lookup table from the base class's, so method IDs and the class handle here
		/// refer to this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/uuuruuu", typeof (Uuuruuu));
		/// <summary>
		/// Cached delegates for the three overrides, each created on its handler's first call.
		/// </summary>
		static Delegate cb_k006Bk006B006Bkk;
		static Delegate cb_kk006B006B006Bkk_Ljava_util_Map_;
		static Delegate cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the base class receives the handle and ownership mode
		/// unchanged.
		/// </summary>
		protected Uuuruuu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		public unsafe Uuuruuu (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when Java already created the object and only the managed peer is
			// being bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The long goes by value in a single slot, so there is no local reference to free
				// and the finally stays empty.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(J)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			} finally {
			}
		}

		static Delegate GetK006Bk006B006BkkHandler ()
		{
			if (cb_k006Bk006B006Bkk == null)
				cb_k006Bk006B006Bkk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_K006Bk006B006Bkk);
			return cb_k006Bk006B006Bkk;
		}

		static IntPtr n_K006Bk006B006Bkk (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Uuuruuu __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the returned Urruuur peer into a new local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.K006Bk006B006Bkk ());
		}

		/// <summary>
		/// Overrides the base binding but still invokes the Java method virtually, through this
		/// class's _members.
		/// </summary>
		[global::Android.Runtime.Register ("k006Bk006B006Bkk", "()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", "GetK006Bk006B006BkkHandler")]
		public override unsafe global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur K006Bk006B006Bkk ()
		{
			const string __id = "k006Bk006B006Bkk.()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetKk006B006B006Bkk_Ljava_util_Map_Handler ()
		{
			if (cb_kk006B006B006Bkk_Ljava_util_Map_ == null)
				cb_kk006B006B006Bkk_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Kk006B006B006Bkk_Ljava_util_Map_);
			return cb_kk006B006B006Bkk_Ljava_util_Map_;
		}

		static void n_Kk006B006B006Bkk_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Uuuruuu __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Map argument without taking ownership, because Java still owns
			// that reference for the call.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Kk006B006B006Bkk (p0);
		}

		[global::Android.Runtime.Register ("kk006B006B006Bkk", "(Ljava/util/Map;)V", "GetKk006B006B006Bkk_Ljava_util_Map_Handler")]
		public override unsafe void Kk006B006B006Bkk (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			const string __id = "kk006B006B006Bkk.(Ljava/util/Map;)V";
			// Local reference owned by this call, deleted in the finally after the Java method
			// returns or throws.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler ()
		{
			if (cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ == null)
				cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_);
			return cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;
		}

		static void n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Uuuruuu __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are borrowed from Java, so neither the peer lookup nor the Map
			// wrapper takes ownership.
			global::Com.Quareren.Solvinia.Pelbevex.Uuuruur p0 = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruur> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Kkk006B006Bkk (p0, p1);
		}

		[global::Android.Runtime.Register ("kkk006B006Bkk", "(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", "GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler")]
		public override unsafe void Kkk006B006Bkk (global::Com.Quareren.Solvinia.Pelbevex.Uuuruur p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			const string __id = "kkk006B006Bkk.(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V";
			// Only the dictionary needs converting. p0 is already a Java peer, so its handle goes
			// in directly, with null sent as a null reference.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local Map reference, then keeps both managed arguments reachable until
				// the JNI call has fully returned.
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
