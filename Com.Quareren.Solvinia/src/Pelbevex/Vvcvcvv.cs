/*
 * Binds a Java subclass of Uuruuur, exposing three integer constants, a (long, boolean, boolean)
 * constructor and three overridden methods. It follows the same pattern as the other bound
 * classes: each override has a Get...Handler and n_... pair, so calls that start in Java reach
 * managed overrides. Managed calls turn Map arguments into local references, call the Java method
 * virtually through this class's own _members, and release the references in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {

	[Register ("com/quareren/solvinia/pelbevex/vvcvcvv", DoNotGenerateAcw = true)]
	public class Vvcvcvv : Uuruuur {

		/// <summary>
		/// As C# const values, these are compiled into the code of their callers, so changing one
		/// means recompiling those callers. Register ties each one to its Java field name.
		/// </summary>
		[Register ("l006Cll006Cl006C")]
		public const int L006Cll006Cl006C = 2;

		[Register ("ll006Cl006Cl006C")]
		public const int Ll006Cl006Cl006C = 4;

		[Register ("llll006Cl006C")]
		public const int Llll006Cl006C = 1;

		/// <summary>
		/// This is a separate peer table from the one in the base Uuruuur, so methods and the
		/// constructor are looked up on this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vvcvcvv", typeof (Vvcvcvv));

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

		protected Vvcvcvv (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(JZZ)V", "")]
		public unsafe Vvcvcvv (long p0, bool p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(JZZ)V";

			if (Handle != IntPtr.Zero)
				return;

			// All three arguments are primitives passed by value, so no local references are made
			// and no finally block is needed.
			JniArgumentValue* args = stackalloc JniArgumentValue [3];
			args [0] = new JniArgumentValue (p0);
			args [1] = new JniArgumentValue (p1);
			args [2] = new JniArgumentValue (p2);
			JniObjectReference instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
			SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, args);
		}

		static Delegate GetK006Bk006B006BkkHandler ()
		{
			if (cb_k006Bk006B006Bkk == null)
				cb_k006Bk006B006Bkk = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_K006Bk006B006Bkk));
			return cb_k006Bk006B006Bkk;
		}

		/// <summary>
		/// Java calls this for the no-argument method and gets the Uuruuur.Urruuur result back as a
		/// new local reference.
		/// </summary>
		static IntPtr n_K006Bk006B006Bkk (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Vvcvcvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.K006Bk006B006Bkk ());
		}

		[Register ("k006Bk006B006Bkk", "()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", "GetK006Bk006B006BkkHandler")]
		public override unsafe Uuruuur.Urruuur K006Bk006B006Bkk ()
		{
			// In the descriptor, the $ marks urruuur as a class nested in uuruuur, which appears
			// here as Uuruuur.Urruuur.
			const string id = "k006Bk006B006Bkk.()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;";
			var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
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
			var __this = Java.Lang.Object.GetObject<Vvcvcvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Map is wrapped with DoNotTransfer, because the reference belongs to the
			// calling JNI frame and must not be freed by the wrapper.
			var p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Kk006B006B006Bkk (p0);
		}

		[Register ("kk006B006B006Bkk", "(Ljava/util/Map;)V", "GetKk006B006B006Bkk_Ljava_util_Map_Handler")]
		public override unsafe void Kk006B006B006Bkk (IDictionary<string, string> p0)
		{
			const string id = "kk006B006B006Bkk.(Ljava/util/Map;)V";
			// This gives a local reference for the dictionary that is passed to Java. The finally
			// block deletes it and keeps p0 alive until the call has returned.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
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
			var __this = Java.Lang.Object.GetObject<Vvcvcvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are borrowed from Java and wrapped without taking ownership, then
			// passed to the possibly overridden managed method.
			var p0 = Java.Lang.Object.GetObject<Uuuruur> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Kkk006B006Bkk (p0, p1);
		}

		[Register ("kkk006B006Bkk", "(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", "GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler")]
		public override unsafe void Kkk006B006Bkk (Uuuruur p0, IDictionary<string, string> p1)
		{
			const string id = "kkk006B006Bkk.(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V";
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				// p0's existing handle is passed as it is, and a null p0 reaches Java as a null
				// argument. The KeepAlive calls below keep both arguments reachable until the call
				// has finished.
				args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
