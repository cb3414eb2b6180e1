/*
 * Wraps the Java class named in its Register attribute so managed code can construct it and call
 * three overridden instance methods, and so Java can call back into managed overrides of them.
 * Calls from C# look up each Java method by its JNI signature string in the shared peer-members
 * table and invoke it on this object's handle. Calls from Java enter through the static n_ methods
 * named in each Register attribute; each wraps the raw handles and then calls the virtual method.
 * Maps cross the boundary as JNI local references that the converting side owns and deletes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {

	[Register ("com/quareren/solvinia/pelbevex/vvvcvcc", DoNotGenerateAcw=true)]
	public class Vvvcvcc : Uuruuur {
		/// <summary>
		/// One table per class, shared by every instance; it resolves the Java class once and
		/// caches method IDs keyed by the __id strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vvvcvcc", typeof (Vvvcvcc));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Used by the runtime when it wraps a Java object that already exists, as GetObject does
		/// below; the ownership flag says whether this wrapper takes over the passed reference.
		/// </summary>
		protected Vvvcvcc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI signature (JZZ)V means the Java constructor takes a long and two booleans and
		/// returns nothing.
		/// </summary>
		[Register (".ctor", "(JZZ)V", "")]
		public unsafe Vvvcvcc (long p0, bool p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(JZZ)V";

			// A handle is already set when the runtime is building this wrapper for an existing
			// Java object, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// StartCreateInstance creates the Java object for the runtime type of this instance,
			// so a managed subclass gets its own Java peer; SetHandle sits between the two steps
			// so the wrapper is bound to the new object before FinishCreateInstance runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// TransferLocalRef hands the local reference to the wrapper, which keeps its own
			// reference, so nothing here deletes it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Built on first request and then reused, so every registration of this callback shares
		/// one delegate.
		/// </summary>
		static Delegate cb_k006Bk006B006Bkk;

		static Delegate GetK006Bk006B006BkkHandler ()
		{
			if (cb_k006Bk006B006Bkk == null)
				cb_k006Bk006B006Bkk = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_K006Bk006B006Bkk));
			return cb_k006Bk006B006Bkk;
		}

		/// <summary>
		/// Entry point for Java calls to this method on a managed subclass; DoNotTransfer leaves
		/// the incoming reference owned by the Java caller.
		/// </summary>
		static IntPtr n_K006Bk006B006Bkk (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Vvvcvcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.K006Bk006B006Bkk ());
		}

		[Register ("k006Bk006B006Bkk", "()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", "GetK006Bk006B006BkkHandler")]
		public override unsafe Uuruuur.Urruuur K006Bk006B006Bkk ()
		{
			const string __id = "k006Bk006B006Bkk.()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;";
			// Dispatch is virtual on the Java side, so a Java override of this method runs; null
			// is passed because it takes no arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The wrapper takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<Uuruuur.Urruuur> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_kk006B006B006Bkk_Ljava_util_Map_;

		static Delegate GetKk006B006B006Bkk_Ljava_util_Map_Handler ()
		{
			if (cb_kk006B006B006Bkk_Ljava_util_Map_ == null)
				cb_kk006B006B006Bkk_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Kk006B006B006Bkk_Ljava_util_Map_));
			return cb_kk006B006B006Bkk_Ljava_util_Map_;
		}

		static void n_Kk006B006B006Bkk_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Vvvcvcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming java.util.Map is exposed as a string-to-string dictionary over the Java
			// object; the reference stays owned by the caller.
			var p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Kk006B006B006Bkk (p0);
		}

		[Register ("kk006B006B006Bkk", "(Ljava/util/Map;)V", "GetKk006B006B006Bkk_Ljava_util_Map_Handler")]
		public override unsafe void Kk006B006B006Bkk (IDictionary<string, string> p0)
		{
			const string __id = "kk006B006B006Bkk.(Ljava/util/Map;)V";
			// Converting the dictionary yields a local reference this method owns, hence the
			// DeleteLocalRef in finally, which runs even if the Java call throws.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed dictionary reachable until the Java call returns, so
				// collection cannot release what its handle points to mid-call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;

		static Delegate GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler ()
		{
			if (cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ == null)
				cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_));
			return cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed entry for the two-argument method; both arguments are wrapped without
		/// taking ownership before the override runs.
		/// </summary>
		static void n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Vvvcvcc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Uuuruur> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Kkk006B006Bkk (p0, p1);
		}

		[Register ("kkk006B006Bkk", "(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", "GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler")]
		public override unsafe void Kkk006B006Bkk (Uuuruur p0, IDictionary<string, string> p1)
		{
			const string __id = "kkk006B006Bkk.(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V";
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Uuuruur is sent as a null handle; otherwise its existing handle is passed
				// directly, so unlike the map it needs no local reference to delete.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Both arguments stay reachable until the Java call has finished with their
				// handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
