/*
 * Exposes a Java class and a callback interface to .NET code through JNI. Managed calls to the
 * DoProfileRequest overloads and Init pack their arguments into JNI values, call the Java method
 * by name and signature through the static _members, and wrap any returned Java object as a
 * Profile.IHandle. Calls in the other direction go through the Get...Handler connectors named in
 * each Register attribute. Each connector builds and caches a delegate to an n_ method, which
 * turns JNI handles into managed peers and calls the virtual method, so an override in a managed
 * subclass answers Java callers. BbbjbjInvoker supplies a concrete wrapper for Java objects of the
 * abstract class.
 */
#pragma warning disable 0108 //  new keyword hiding
#pragma warning disable 0618 //  for [ExportField]
#pragma warning disable 1591 //  no xmldoc
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.TrustDefender {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='EndNotifier']"
	[global::Android.Runtime.Register ("com/solvinia/TrustDefender/EndNotifier", "", "Com.Solvinia.TrustDefender.IEndNotifierInvoker")]
	public interface IEndNotifier : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='EndNotifier']/method[@name='complete' and count(parameter)=1 and parameter[1][@type='com.solvinia.TrustDefender.Profile.Result']]"
		[global::Android.Runtime.Register ("complete", "(Lcom/solvinia/TrustDefender/Profile$Result;)V", "GetComplete_Lcom_solvinia_TrustDefender_Profile_Result_Handler:Com.Solvinia.TrustDefender.IEndNotifierInvoker, SolviNiaAndroidBindingLibrary")]
		void Complete (global::Com.Solvinia.TrustDefender.Profile.Result p0);
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.TrustDefender']/class[@name='bbbjbj']"
	[global::Android.Runtime.Register ("com/solvinia/TrustDefender/bbbjbj", DoNotGenerateAcw=true)]
	public abstract class Bbbjbj : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.TrustDefender']/class[@name='bbbjbj']/field[@name='Version']"
		[Register ("version")]
		public const string Version = "!\u001b\"\u001c&!";
		/// <summary>
		/// Raw JNI class handle for the Java class, read from the shared _members rather than
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// All JNI calls in this class resolve their method IDs through this object; BbbjbjInvoker
		/// overrides it with its own instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which class these
		/// bindings are declared on.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of the handle or only borrows it.
		/// </summary>
		protected Bbbjbj (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		
		/// <summary>
		/// Holds the delegate after the first connector call, so later lookups reuse the same
		/// delegate instead of building a new one.
		/// </summary>
		static Delegate cb_doProfileRequest_Lcom_solvinia_TrustDefender_EndNotifier_;

		/// <summary>
		/// Connector named in the Register attribute of the one-argument DoProfileRequest; it links
		/// the Java method to n_DoProfileRequest when a managed subclass overrides it.
		/// </summary>
		static Delegate GetDoProfileRequest_Lcom_solvinia_TrustDefender_EndNotifier_Handler ()
		{
			if (cb_doProfileRequest_Lcom_solvinia_TrustDefender_EndNotifier_ == null)
				cb_doProfileRequest_Lcom_solvinia_TrustDefender_EndNotifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoProfileRequest_Lcom_solvinia_TrustDefender_EndNotifier_);
			return cb_doProfileRequest_Lcom_solvinia_TrustDefender_EndNotifier_;
		}

		/// <summary>
		/// Entry point when Java calls doProfileRequest on a managed subclass: both handles belong
		/// to the Java caller, so they are wrapped with DoNotTransfer and not released here.
		/// </summary>
		static IntPtr n_DoProfileRequest_Lcom_solvinia_TrustDefender_EndNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.TrustDefender.Bbbjbj __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.TrustDefender.Bbbjbj> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solvinia.TrustDefender.IEndNotifier p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.TrustDefender.IEndNotifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back as a new local reference, which the Java side then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.DoProfileRequest (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/class[@name='bbbjbj']/method[@name='doProfileRequest' and count(parameter)=1 and parameter[1][@type='com.solvinia.TrustDefender.EndNotifier']]"
		[Register ("doProfileRequest", "(Lcom/solvinia/TrustDefender/EndNotifier;)Lcom/solvinia/TrustDefender/Profile$Handle;", "GetDoProfileRequest_Lcom_solvinia_TrustDefender_EndNotifier_Handler")]
		public virtual unsafe global::Com.Solvinia.TrustDefender.Profile.IHandle DoProfileRequest (global::Com.Solvinia.TrustDefender.IEndNotifier p0)
		{
			// Name plus JNI signature picks this overload out of the three Java doProfileRequest
			// methods; the matching method ID is looked up through _members.
			const string __id = "doProfileRequest.(Lcom/solvinia/TrustDefender/EndNotifier;)Lcom/solvinia/TrustDefender/Profile$Handle;";
			try {
				// One slot on the stack for the single argument; a null notifier becomes a null
				// Java reference rather than a failed cast.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call, so it is not left open in the current JNI frame.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.TrustDefender.Profile.IHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		/// <summary>
		/// Cached delegate for the ProfilingOptions overload, filled on first use like the one
		/// above.
		/// </summary>
		static Delegate cb_doProfileRequest_Lcom_solvinia_TrustDefender_ProfilingOptions_Lcom_solvinia_TrustDefender_EndNotifier_;

		static Delegate GetDoProfileRequest_Lcom_solvinia_TrustDefender_ProfilingOptions_Lcom_solvinia_TrustDefender_EndNotifier_Handler ()
		{
			if (cb_doProfileRequest_Lcom_solvinia_TrustDefender_ProfilingOptions_Lcom_solvinia_TrustDefender_EndNotifier_ == null)
				cb_doProfileRequest_Lcom_solvinia_TrustDefender_ProfilingOptions_Lcom_solvinia_TrustDefender_EndNotifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoProfileRequest_Lcom_solvinia_TrustDefender_ProfilingOptions_Lcom_solvinia_TrustDefender_EndNotifier_);
			return cb_doProfileRequest_Lcom_solvinia_TrustDefender_ProfilingOptions_Lcom_solvinia_TrustDefender_EndNotifier_;
		}

		/// <summary>
		/// Same as the one-argument entry point, with the options object wrapped as a second
		/// borrowed handle before the notifier.
		/// </summary>
		static IntPtr n_DoProfileRequest_Lcom_solvinia_TrustDefender_ProfilingOptions_Lcom_solvinia_TrustDefender_EndNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solvinia.TrustDefender.Bbbjbj __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.TrustDefender.Bbbjbj> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solvinia.TrustDefender.ProfilingOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.TrustDefender.ProfilingOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solvinia.TrustDefender.IEndNotifier p1 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.TrustDefender.IEndNotifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DoProfileRequest (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/class[@name='bbbjbj']/method[@name='doProfileRequest' and count(parameter)=2 and parameter[1][@type='com.solvinia.TrustDefender.ProfilingOptions'] and parameter[2][@type='com.solvinia.TrustDefender.EndNotifier']]"
		[Register ("doProfileRequest", "(Lcom/solvinia/TrustDefender/ProfilingOptions;Lcom/solvinia/TrustDefender/EndNotifier;)Lcom/solvinia/TrustDefender/Profile$Handle;", "GetDoProfileRequest_Lcom_solvinia_TrustDefender_ProfilingOptions_Lcom_solvinia_TrustDefender_EndNotifier_Handler")]
		public virtual unsafe global::Com.Solvinia.TrustDefender.Profile.IHandle DoProfileRequest (global::Com.Solvinia.TrustDefender.ProfilingOptions p0, global::Com.Solvinia.TrustDefender.IEndNotifier p1)
		{
			// Signature string that selects the ProfilingOptions plus EndNotifier overload of
			// doProfileRequest.
			const string __id = "doProfileRequest.(Lcom/solvinia/TrustDefender/ProfilingOptions;Lcom/solvinia/TrustDefender/EndNotifier;)Lcom/solvinia/TrustDefender/Profile$Handle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The options object goes in through the JniArgumentValue constructor that takes a
				// peer object, while the notifier is converted to its handle by hand.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.TrustDefender.Profile.IHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		/// <summary>
		/// Cached delegate for the String overload.
		/// </summary>
		static Delegate cb_doProfileRequest_Ljava_lang_String_Lcom_solvinia_TrustDefender_EndNotifier_;

		static Delegate GetDoProfileRequest_Ljava_lang_String_Lcom_solvinia_TrustDefender_EndNotifier_Handler ()
		{
			if (cb_doProfileRequest_Ljava_lang_String_Lcom_solvinia_TrustDefender_EndNotifier_ == null)
				cb_doProfileRequest_Ljava_lang_String_Lcom_solvinia_TrustDefender_EndNotifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoProfileRequest_Ljava_lang_String_Lcom_solvinia_TrustDefender_EndNotifier_);
			return cb_doProfileRequest_Ljava_lang_String_Lcom_solvinia_TrustDefender_EndNotifier_;
		}

		static IntPtr n_DoProfileRequest_Ljava_lang_String_Lcom_solvinia_TrustDefender_EndNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solvinia.TrustDefender.Bbbjbj __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.TrustDefender.Bbbjbj> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the Java reference stays with the
			// caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solvinia.TrustDefender.IEndNotifier p1 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.TrustDefender.IEndNotifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DoProfileRequest (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/class[@name='bbbjbj']/method[@name='doProfileRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.solvinia.TrustDefender.EndNotifier']]"
		[Register ("doProfileRequest", "(Ljava/lang/String;Lcom/solvinia/TrustDefender/EndNotifier;)Lcom/solvinia/TrustDefender/Profile$Handle;", "GetDoProfileRequest_Ljava_lang_String_Lcom_solvinia_TrustDefender_EndNotifier_Handler")]
		public virtual unsafe global::Com.Solvinia.TrustDefender.Profile.IHandle DoProfileRequest (string p0, global::Com.Solvinia.TrustDefender.IEndNotifier p1)
		{
			// Signature string that selects the String plus EndNotifier overload of
			// doProfileRequest.
			const string __id = "doProfileRequest.(Ljava/lang/String;Lcom/solvinia/TrustDefender/EndNotifier;)Lcom/solvinia/TrustDefender/Profile$Handle;";
			// The managed string must become a Java string before the call, which creates a local
			// reference this method owns.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.TrustDefender.Profile.IHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees that string reference even when the call throws, so repeated calls do not
				// pile up local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// Cached delegate for init, created on first connector call.
		/// </summary>
		static Delegate cb_init_Lcom_solvinia_TrustDefender_Config_;
#pragma warning disable 0169
		static Delegate GetInit_Lcom_solvinia_TrustDefender_Config_Handler ()
		{
			if (cb_init_Lcom_solvinia_TrustDefender_Config_ == null)
				cb_init_Lcom_solvinia_TrustDefender_Config_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lcom_solvinia_TrustDefender_Config_);
			return cb_init_Lcom_solvinia_TrustDefender_Config_;
		}

		/// <summary>
		/// Java-to-managed entry for init: wraps the Config handle without taking ownership and
		/// forwards to the virtual Init, returning nothing.
		/// </summary>
		static void n_Init_Lcom_solvinia_TrustDefender_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.TrustDefender.Bbbjbj __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.TrustDefender.Bbbjbj> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solvinia.TrustDefender.Config p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.TrustDefender.Config> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/class[@name='bbbjbj']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.solvinia.TrustDefender.Config']]"
		[Register ("init", "(Lcom/solvinia/TrustDefender/Config;)V", "GetInit_Lcom_solvinia_TrustDefender_Config_Handler")]
		public virtual unsafe void Init (global::Com.Solvinia.TrustDefender.Config p0)
		{
			// Init returns void, so it goes through InvokeVirtualVoidMethod and no result handle
			// needs wrapping.
			const string __id = "init.(Lcom/solvinia/TrustDefender/Config;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		/// <summary>
		/// Shared by every member of Bbbjbj for class and method lookups; created when the type is
		/// initialized, before any of the calls above can run.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/TrustDefender/bbbjbj", typeof (Bbbjbj));
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.TrustDefender']/class[@name='bbbjbj']"
	[global::Android.Runtime.Register ("com/solvinia/TrustDefender/bbbjbj", DoNotGenerateAcw=true)]
	internal class BbbjbjInvoker : global::Com.Solvinia.TrustDefender.Bbbjbj {

		/// <summary>
		/// Abstract Bbbjbj cannot be instantiated, so this concrete subclass gives a Java object of
		/// that class a managed wrapper; it only forwards the handle and ownership mode.
		/// </summary>
		public BbbjbjInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate peer members keyed to the invoker type. The inherited methods still call
		/// through Bbbjbj._members by name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/solvinia/TrustDefender/bbbjbj", typeof (BbbjbjInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker as the managed peer type for objects wrapped through this class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
