/*
 * Binds an existing Java class to the managed type Urruruu, with the same long constructor and
 * three overridable methods as Urrurur, plus one int instance field. Outgoing calls resolve Java
 * members through the static _members table by name and JNI signature. Incoming calls enter
 * through n_ callbacks whose delegates are built lazily by the Get...Handler methods named in the
 * Register attributes. Each callback turns raw JNI handles back into managed objects before it
 * calls the virtual method. Object arguments and results cross as JNI references, and each method
 * either deletes the reference it created or hands it to a wrapper that releases it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex
{
	[Register ("com/quareren/solvinia/pelbevex/urruruu", DoNotGenerateAcw = true)]
	public class Urruruu : Uuruuur
	{
		/// <summary>
		/// Binds this type to its Java class by JNI name and caches the field and method IDs it
		/// looks up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/urruruu", typeof (Urruruu));

		static Delegate cb_k006Bk006B006Bkk;
		static Delegate cb_kk006B006B006Bkk_Ljava_util_Map_;
		static Delegate cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;

		/// <summary>
		/// Each get and set reads or writes the Java int field a0061aaaaa (signature I) through
		/// JNI; nothing is cached in managed code, so changes made on the Java side show at once.
		/// </summary>
		[Register ("a0061aaaaa")]
		public int A0061aaaaa {
			get { return _members.InstanceFields.GetInt32Value ("a0061aaaaa.I", this); }
			set { _members.InstanceFields.SetValue ("a0061aaaaa.I", this, value); }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses the threshold class and type to choose virtual dispatch for an instance
		/// of exactly this type and non-virtual dispatch for a subclass instance, so a base call
		/// from an override does not recurse.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it needs a managed wrapper around a Java object that already
		/// exists.
		/// </summary>
		protected Urruruu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(J)V", "")]
		public unsafe Urruruu (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java side already created the object and this constructor
			// runs only to activate the peer.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			var reference = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), args);
			// Takes ownership of the new local reference and keeps the object bound to this peer;
			// this must happen between the start and finish calls.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, args);
		}

		static Delegate GetK006Bk006B006BkkHandler ()
		{
			if (cb_k006Bk006B006Bkk == null)
				cb_k006Bk006B006Bkk = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_K006Bk006B006Bkk));
			return cb_k006Bk006B006Bkk;
		}

		static IntPtr n_K006Bk006B006Bkk (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<Urruruu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference that the Java caller then owns.
			return JNIEnv.ToLocalJniHandle ((IJavaObject) self.K006Bk006B006Bkk ());
		}

		[Register ("k006Bk006B006Bkk", "()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", "GetK006Bk006B006BkkHandler")]
		public override unsafe Uuruuur.Urruuur K006Bk006B006Bkk ()
		{
			var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("k006Bk006B006Bkk.()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", this, null);
			// Wraps the returned local reference and lets the wrapper release it.
			return Java.Lang.Object.GetObject<Uuruuur.Urruuur> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetKk006B006B006Bkk_Ljava_util_Map_Handler ()
		{
			if (cb_kk006B006B006Bkk_Ljava_util_Map_ == null)
				cb_kk006B006B006Bkk_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_Kk006B006B006Bkk_Ljava_util_Map_));
			return cb_kk006B006B006Bkk_Ljava_util_Map_;
		}

		static void n_Kk006B006B006Bkk_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<Urruruu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Exposes the Java map argument as an IDictionary for the override; the handle stays
			// owned by Java.
			var values = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			self.Kk006B006B006Bkk (values);
		}

		[Register ("kk006B006B006Bkk", "(Ljava/util/Map;)V", "GetKk006B006B006Bkk_Ljava_util_Map_Handler")]
		public override unsafe void Kk006B006B006Bkk (IDictionary<string, string> p0)
		{
			// Marshals p0 into a java.util.Map local reference, which the finally block deletes.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("kk006B006B006Bkk.(Ljava/util/Map;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler ()
		{
			if (cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ == null)
				cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_));
			return cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;
		}

		static void n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var self = Java.Lang.Object.GetObject<Urruruu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Uuuruur argument to its managed peer without taking ownership of the
			// handle.
			var source = Java.Lang.Object.GetObject<Uuuruur> (native_p0, JniHandleOwnership.DoNotTransfer);
			var values = JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			self.Kkk006B006Bkk (source, values);
		}

		[Register ("kkk006B006Bkk", "(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", "GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler")]
		public override unsafe void Kkk006B006Bkk (Uuuruur p0, IDictionary<string, string> p1)
		{
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				// A null p0 is sent to Java as a null reference instead of a handle.
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("kkk006B006Bkk.(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// These KeepAlive calls stop p0 and p1 from being collected while Java still uses
				// their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
