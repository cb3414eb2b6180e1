/*
 * Wraps the Java class com/quareren/solvinia/pelbevex/odooooo, a subclass of Uuruuur, so managed
 * code can create and call it over JNI. Each call goes through the one static _members table,
 * which finds Java members by a "name.signature" id and calls them. Each of the three overridden
 * methods also has a static n_ callback and a cached delegate, named in the third argument of its
 * Register attribute. Through these, Java code calling the method on an instance reaches the
 * managed override. Map arguments become a temporary local JNI reference that is always deleted in
 * a finally block after the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Quareren.Solvinia.Pelbevex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='odooooo']"
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/odooooo", DoNotGenerateAcw=true)]
	public class Odooooo : global::Com.Quareren.Solvinia.Pelbevex.Uuruuur
	{
		/// <summary>
		/// Shared by every member below; constructor, method and class lookups are all resolved
		/// against this JNI class name, so it must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/odooooo", typeof (Odooooo));

		/// <summary>
		/// Hides the base class's class_ref with 'new', so code asking this type for its class gets
		/// odooooo's Java class rather than Uuruuur's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base classes this type's own member table, so calls made through them
			// resolve against odooooo.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports odooooo's Java class handle to the base Java.Lang.Object, in place of the
			// handle of the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with ThresholdClass; both come from the same _members table,
			// so they describe the same class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the given
		/// reference or only borrows it.
		/// </summary>
		protected Odooooo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='odooooo']/constructor[@name='odooooo' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		public unsafe Odooooo (long p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that is already bound to a Java object must not create a second one, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The single long argument is placed on the stack to match the "(J)V" constructor
			// signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// GetType() is passed so that a managed subclass gets an instance of its own Java
			// type. SetHandle sits between Start and Finish so the peer is bound to the new object
			// before its Java construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		/// <summary>
		/// Created on the first request and then reused for every later registration.
		/// </summary>
		static Delegate cb_k006Bk006B006Bkk;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute when the Java native method is bound to
		/// managed code.
		/// </summary>
		static Delegate GetK006Bk006B006BkkHandler ()
		{
			if (cb_k006Bk006B006Bkk == null)
				cb_k006Bk006B006Bkk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_K006Bk006B006Bkk);
			return cb_k006Bk006B006Bkk;
		}

		/// <summary>
		/// Runs when Java calls k006Bk006B006Bkk. It finds the managed peer for the Java 'this'
		/// without taking over that reference, calls the virtual managed method, which may be
		/// overridden, and returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_K006Bk006B006Bkk (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Odooooo __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Odooooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.K006Bk006B006Bkk ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='odooooo']/method[@name='k006Bk006B006Bkk' and count(parameter)=0]"
		[global::Android.Runtime.Register ("k006Bk006B006Bkk", "()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;", "GetK006Bk006B006BkkHandler")]
		public override unsafe global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur K006Bk006B006Bkk ()
		{
			const string __id = "k006Bk006B006Bkk.()Lcom/quareren/solvinia/pelbevex/uuruuur$urruuur;";
			// The JNI call returns a local reference. GetObject takes it over (TransferLocalRef)
			// and wraps it as Uuruuur.Urruuur, so nothing else has to free it.
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuruuur.Urruuur> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_kk006B006B006Bkk_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetKk006B006B006Bkk_Ljava_util_Map_Handler ()
		{
			if (cb_kk006B006B006Bkk_Ljava_util_Map_ == null)
				cb_kk006B006B006Bkk_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Kk006B006B006Bkk_Ljava_util_Map_);
			return cb_kk006B006B006Bkk_Ljava_util_Map_;
		}

		/// <summary>
		/// Java's callback for kk006B006B006Bkk. The map reference belongs to the Java caller, so
		/// it is wrapped with DoNotTransfer and not released here.
		/// </summary>
		static void n_Kk006B006B006Bkk_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Odooooo __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Odooooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Kk006B006B006Bkk (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='odooooo']/method[@name='kk006B006B006Bkk' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("kk006B006B006Bkk", "(Ljava/util/Map;)V", "GetKk006B006B006Bkk_Ljava_util_Map_Handler")]
		public override unsafe void Kk006B006B006Bkk (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			const string __id = "kk006B006B006Bkk.(Ljava/util/Map;)V";
			// Builds a Java map from p0 and gets a local reference to it. The finally block
			// deletes that reference even if the call throws, and keeps p0 alive until the call
			// has finished.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler ()
		{
			if (cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ == null)
				cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_);
			return cb_kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_;
		}

		/// <summary>
		/// Java's callback for kkk006B006Bkk. Both argument references belong to the Java caller
		/// and are wrapped without taking ownership.
		/// </summary>
		static void n_Kkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Odooooo __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Odooooo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quareren.Solvinia.Pelbevex.Uuuruur p0 = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruur> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Kkk006B006Bkk (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='odooooo']/method[@name='kkk006B006Bkk' and count(parameter)=2 and parameter[1][@type='com.quareren.solvinia.pelbevex.uuuruur'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("kkk006B006Bkk", "(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V", "GetKkk006B006Bkk_Lcom_quareren_solvinia_pelbevex_uuuruur_Ljava_util_Map_Handler")]
		public override unsafe void Kkk006B006Bkk (global::Com.Quareren.Solvinia.Pelbevex.Uuuruur p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			const string __id = "kkk006B006Bkk.(Lcom/quareren/solvinia/pelbevex/uuuruur;Ljava/util/Map;)V";
			// Only the dictionary needs a new Java object; p0 already has a handle, so native_p1
			// is the only local reference that has to be deleted.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null p0 is passed to Java as a null reference; otherwise p0's existing handle
				// is passed as it is.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps both arguments from being collected while Java may still be using their
				// handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
