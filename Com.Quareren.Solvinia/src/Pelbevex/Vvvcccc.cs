/*
 * Binds another Java subclass of Uuruuur, built from a long and two booleans. It carries the same
 * three overrides as its sibling binding, plus one virtual method of its own that takes a string
 * and returns an int. Outbound calls go through _members' virtual invoke helpers. Inbound calls
 * from Java arrive through lazily cached delegates named in each Register attribute, and those
 * delegates unmarshal the arguments and call the managed override. Strings and maps are turned
 * into local references that are released in finally blocks, so no JNI reference outlives the call
 * that made it.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics;
using System.ComponentModel;

namespace Com.Quareren.Solvinia.Pelbevex {
	[Register ("com/quareren/solvinia/pelbevex/vvvcccc", DoNotGenerateAcw=true)]
	public class Vvvcccc : global::Com.Quareren.Solvinia.Pelbevex.Uuruuur {
		/// <summary>
		/// Member table for this Java class; every constructor and method lookup in this file
		/// resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vvvcccc", typeof (Vvvcccc));

		/// <summary>
		/// Hides the base class_ref, so this type reports its own Java class handle.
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
		/// Used by the runtime to create a peer for a Java object that already exists.
		/// </summary>
		protected Vvvcccc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Four delegate caches: one for the method this class introduces and three for the
		/// overrides, each filled on first use.
		/// </summary>
		static Delegate? cb_jj006Aj006A006Ajj_Ljava_lang_String_;
		static Delegate? cb_k006Bk006B006Bkk;
		static Delegate? cb_kk006B006B006Bkk_Ljava_util_Map_;
		static Delegate? cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvcccc']/constructor[@name='vvvcccc' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(JZZ)V", "")]
		public unsafe Vvvcccc (long p0, bool p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a new Java object when a handle is already set, for example when the
			// peer is being attached to an existing instance.
			if (base.Handle != IntPtr.Zero)
				return;

			// The arguments fill the slots in the order of "(JZZ)V": the long first, then the two
			// booleans.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// The start step, then SetHandle, then the finish step; the peer must own the handle
			// before the Java constructor is finished.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZZ)V", this, __args);
		}

		/// <summary>
		/// Connector for the method this class introduces; because the method is virtual, managed
		/// subclasses can override it and be reached from Java.
		/// </summary>
		static Delegate GetJj006Aj006A006Ajj_Ljava_lang_String_Handler ()
		{
			if (cb_jj006Aj006A006Ajj_Ljava_lang_String_ == null)
				cb_jj006Aj006A006Ajj_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Jj006Aj006A006Ajj_Ljava_lang_String_);
			return cb_jj006Aj006A006Ajj_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string without taking ownership of the caller's
		/// reference; the int result goes back to Java unchanged.
		/// </summary>
		static int n_Jj006Aj006A006Ajj_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.Vvvcccc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Jj006Aj006A006Ajj (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvcccc']/method[@name='jj006Aj006A006Ajj' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("jj006Aj006A006Ajj", "(Ljava/lang/String;)I", "GetJj006Aj006A006Ajj_Ljava_lang_String_Handler")]
		public virtual unsafe int Jj006Aj006A006Ajj (string? p0)
		{
			// Only the string argument needs converting; with no managed object arguments, the
			// finally block only deletes that local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The virtual int invoke with "(Ljava/lang/String;)I"; a null string is passed on
				// as a null Java reference.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("jj006Aj006A006Ajj.(Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lazily builds the callback used when Java calls the no-argument override on a managed
		/// subclass.
		/// </summary>
		static Delegate GetK006Bk006B006BkkHandler ()
		{
			if (cb_k006Bk006B006Bkk == null)
				cb_k006Bk006B006Bkk = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_K006Bk006B006Bkk);
			return cb_k006Bk006B006Bkk;
		}

		/// <summary>
		/// Looks up the existing managed peer for the Java object and returns the override's result
		/// as a new local reference.
		/// </summary>
		static IntPtr n_K006Bk006B006Bkk (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.Vvvcccc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.K006Bk006B006Bkk ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvcccc']/method[@name='k006Bk006B006Bkk' and count(parameter)=0]"
		[Register ("k006Bk006B006Bkk", "()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", "GetK006Bk006B006BkkHandler")]
		public override unsafe global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur K006Bk006B006Bkk ()
		{
			// Non-virtual on the managed side but invoked virtually on Java; the Urruuur peer
			// takes over the returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.InstanceMethods.InvokeVirtualObjectMethod ("k006Bk006B006Bkk.()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Supplies the callback for the map override, cached after its first creation.
		/// </summary>
		static Delegate GetKk006B006B006Bkk_Ljava_util_Map_Handler ()
		{
			if (cb_kk006B006B006Bkk_Ljava_util_Map_ == null)
				cb_kk006B006B006Bkk_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Kk006B006B006Bkk_Ljava_util_Map_);
			return cb_kk006B006B006Bkk_Ljava_util_Map_;
		}

		/// <summary>
		/// The Java map is viewed as a string-to-string dictionary without taking over its
		/// reference.
		/// </summary>
		static void n_Kk006B006B006Bkk_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.Vvvcccc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Kk006B006B006Bkk (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvcccc']/method[@name='kk006B006B006Bkk' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("kk006B006B006Bkk", "(Ljava/util/Map;)V", "GetKk006B006B006Bkk_Ljava_util_Map_Handler")]
		public override unsafe void Kk006B006B006Bkk (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// The local reference made for the dictionary exists only for this call and is deleted
			// in finally.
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

		/// <summary>
		/// Connector for the two-argument override; the Action type matches JNIEnv, this, and the
		/// two object arguments.
		/// </summary>
		static Delegate GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler ()
		{
			if (cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ == null)
				cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_);
			return cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;
		}

		/// <summary>
		/// Both incoming references belong to the Java caller, so each wrapper is created with
		/// DoNotTransfer.
		/// </summary>
		static void n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.Vvvcccc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Quareren.Solvinia.Pelbevex.Uuuruur> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Kkk006B006Bkk (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvcccc']/method[@name='kkk006B006Bkk' and count(parameter)=2 and parameter[1][@type='com.quareren.solvinia.pelbevex.uuuruur'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("kkk006B006Bkk", "(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", "GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler")]
		public override unsafe void Kkk006B006Bkk (global::Com.Quareren.Solvinia.Pelbevex.Uuuruur p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			// The map is converted first; the Uuuruur argument needs only its existing handle.
			var native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Uuuruur goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("kkk006B006Bkk.(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", this, __args);
			} finally {
				// The map reference is released and both managed arguments stay reachable until
				// the Java method has returned, even if it throws.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
