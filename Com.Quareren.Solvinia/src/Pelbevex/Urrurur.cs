/*
 * Binds an existing Java class to the managed type Urrurur and forwards its long constructor and
 * its three Java methods across JNI. Managed calls go out through _members, which finds each Java
 * method from the name-and-signature string it is given. Calls from Java come back in through the
 * static n_ callbacks, which the runtime reaches via the Get...Handler method named in each
 * Register attribute. The callbacks look up the managed peer and call the public override, so a
 * managed subclass can replace any of the three methods. The two map-taking calls pass their
 * dictionaries as java.util.Map local references and delete them when the call ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex
{
	/// <summary>
	/// DoNotGenerateAcw = true means no Java wrapper class is generated for this type; it binds to
	/// the Java class named here.
	/// </summary>
	[Register ("com/quareren/solvinia/pelbevex/urrurur", DoNotGenerateAcw = true)]
	public class Urrurur : Uuruuur
	{
		/// <summary>
		/// Holds the JNI class reference and resolves method IDs on first use from the
		/// "name.signature" strings passed to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/urrurur", typeof (Urrurur));

		/// <summary>
		/// Marshaling delegates for the three Java-to-managed callbacks, each built on first
		/// request and then reused.
		/// </summary>
		static Delegate cb_k006Bk006B006Bkk;
		static Delegate cb_kk006B006B006Bkk_Ljava_util_Map_;
		static Delegate cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime compare an instance's actual type with
		/// this one. An instance of exactly this type gets a virtual Java call. Any other instance
		/// gets a non-virtual call, so a managed subclass that calls base reaches the Java code
		/// instead of looping back into its own override.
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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected Urrurur (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(J)V", "")]
		public unsafe Urrurur (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java created this object and is activating its managed peer,
			// so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			// StartCreateInstance creates the Java object for GetType(), which may be a managed
			// subclass; SetHandle binds it to this peer before FinishCreateInstance completes the
			// (J)V construction with p0.
			var reference = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), args);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, args);
		}

		/// <summary>
		/// The runtime calls this to get the native entry point when a managed subclass overrides
		/// the method.
		/// </summary>
		static Delegate GetK006Bk006B006BkkHandler ()
		{
			if (cb_k006Bk006B006Bkk == null)
				cb_k006Bk006B006Bkk = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_K006Bk006B006Bkk));
			return cb_k006Bk006B006Bkk;
		}

		static IntPtr n_K006Bk006B006Bkk (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller and stays valid only
			// for this call.
			var self = Java.Lang.Object.GetObject<Urrurur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ((IJavaObject) self.K006Bk006B006Bkk ());
		}

		[Register ("k006Bk006B006Bkk", "()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", "GetK006Bk006B006BkkHandler")]
		public override unsafe Uuruuur.Urruuur K006Bk006B006Bkk ()
		{
			var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("k006Bk006B006Bkk.()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", this, null);
			// TransferLocalRef lets the wrapper take over and release the local reference the call
			// returned.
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
			var self = Java.Lang.Object.GetObject<Urrurur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var values = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			self.Kk006B006B006Bkk (values);
		}

		[Register ("kk006B006B006Bkk", "(Ljava/util/Map;)V", "GetKk006B006B006Bkk_Ljava_util_Map_Handler")]
		public override unsafe void Kk006B006B006Bkk (IDictionary<string, string> p0)
		{
			// The finally block deletes this local reference even if the Java call throws, because
			// a native frame can hold only a limited number of local references.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("kk006B006B006Bkk.(Ljava/util/Map;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call has returned.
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
			var self = Java.Lang.Object.GetObject<Urrurur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
				// A null p0 reaches Java as a null reference.
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("kkk006B006Bkk.(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
