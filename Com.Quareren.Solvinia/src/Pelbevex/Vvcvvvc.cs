/*
 * Binds a Java subclass of Uuruuur so managed code can build one from a long and call its three
 * overridden methods, each of which forwards to the Java implementation. Calls run both ways.
 * Managed calls go out through _members' virtual invoke helpers. When Java calls one of these
 * methods on an object whose managed type overrides it, the runtime uses the third Register
 * argument to fetch a cached delegate. That delegate unmarshals the JNI arguments and calls back
 * into the managed override. Maps cross the boundary as JavaDictionary<string, string> wrappers in
 * both directions.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics;
using System.ComponentModel;

namespace Com.Quareren.Solvinia.Pelbevex {
	[Register ("com/quareren/solvinia/pelbevex/vvcvvvc", DoNotGenerateAcw=true)]
	public class Vvcvvvc : global::Com.Quareren.Solvinia.Pelbevex.Uuruuur {
		/// <summary>
		/// Member table for this Java class; the virtual invokes below resolve the method on this
		/// class, not on Uuruuur.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vvcvvvc", typeof (Vvcvvvc));

		/// <summary>
		/// "new" hides the base class_ref, so code using this type gets the subclass's Java class
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; the constructor is protected so the runtime can create
		/// peers for objects that come from Java.
		/// </summary>
		protected Vvcvvvc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One delegate cache per overridable method, filled on first request by the matching
		/// Get…Handler; they are static, so all instances share them.
		/// </summary>
		static Delegate? cb_k006Bk006B006Bkk;
		static Delegate? cb_kk006B006B006Bkk_Ljava_util_Map_;
		static Delegate? cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvvc']/constructor[@name='vvcvvvc' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe Vvcvvvc (long p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java instance is already attached, so a second Java object is
			// not created for the same peer.
			if (base.Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Passing GetType() lets a managed subclass be created through its own Java type; the
			// handle is attached with SetHandle between the start and finish steps, and that order
			// has to stay.
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		/// <summary>
		/// Named in the Register attribute below; the runtime calls it to get the native callback
		/// for a managed override of this method.
		/// </summary>
		static Delegate GetK006Bk006B006BkkHandler ()
		{
			if (cb_k006Bk006B006Bkk == null)
				cb_k006Bk006B006Bkk = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_K006Bk006B006Bkk);
			return cb_k006Bk006B006Bkk;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer without taking ownership of the JNI
		/// reference, runs the override, and returns a new local reference for Java to use.
		/// </summary>
		static IntPtr n_K006Bk006B006Bkk (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.Vvcvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.K006Bk006B006Bkk ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvvc']/method[@name='k006Bk006B006Bkk' and count(parameter)=0]"
		[Register ("k006Bk006B006Bkk", "()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", "GetK006Bk006B006BkkHandler")]
		public override unsafe global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur K006Bk006B006Bkk ()
		{
			// Passes a null argument block because the method takes no parameters; the returned
			// local reference is taken over by the Urruuur peer.
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.InstanceMethods.InvokeVirtualObjectMethod ("k006Bk006B006Bkk.()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetKk006B006B006Bkk_Ljava_util_Map_Handler ()
		{
			if (cb_kk006B006B006Bkk_Ljava_util_Map_ == null)
				cb_kk006B006B006Bkk_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Kk006B006B006Bkk_Ljava_util_Map_);
			return cb_kk006B006B006Bkk_Ljava_util_Map_;
		}

		/// <summary>
		/// The incoming Java map is wrapped without taking ownership, because the caller on the
		/// Java side still owns that reference.
		/// </summary>
		static void n_Kk006B006B006Bkk_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.Vvcvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Kk006B006B006Bkk (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvvc']/method[@name='kk006B006B006Bkk' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("kk006B006B006Bkk", "(Ljava/util/Map;)V", "GetKk006B006B006Bkk_Ljava_util_Map_Handler")]
		public override unsafe void Kk006B006B006Bkk (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// Gets a local Java reference for the dictionary; it is deleted in finally after the
			// call, and the dictionary is kept alive until the call returns.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("kk006B006B006Bkk.(Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler ()
		{
			if (cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ == null)
				cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_);
			return cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;
		}

		/// <summary>
		/// Callback for the two-argument override: both arguments are wrapped without taking
		/// ownership before the managed method runs.
		/// </summary>
		static void n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.Vvcvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.Uuuruur> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Kkk006B006Bkk (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvcvvvc']/method[@name='kkk006B006Bkk' and count(parameter)=2 and parameter[1][@type='com.quareren.solvinia.pelbevex.uuuruur'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("kkk006B006Bkk", "(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", "GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler")]
		public override unsafe void Kkk006B006Bkk (global::Com.Quareren.Solvinia.Pelbevex.Uuuruur p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			// Only the map needs a new local reference; the Uuuruur argument already has a handle.
			var native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Uuuruur is passed as a null Java reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("kkk006B006Bkk.(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", this, __args);
			} finally {
				// Deletes the map's local reference, then keeps both managed arguments reachable
				// until the Java call is done.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
