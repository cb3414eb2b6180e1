/*
 * Lets managed code use a Java abstract class over JNI, in both directions. Managed calls reach
 * Java through the static _members table, which looks up each method or field by a
 * "name.signature" key. Java calls reach managed overrides through the static n_ methods; each
 * one's delegate is built lazily by its Get…Handler and cached in a static field. OdddddoInvoker
 * wraps Java instances that have no managed subclass, and forwards the two abstract members to
 * Java. VpnConnected reads and writes a Java boolean field directly instead of calling a method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Net;
using Android.Views;
using Java.Lang;
using Java.Util;

namespace Com.Quareren.Solvinia.Pelbevex {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='odddddo']"
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/odddddo", DoNotGenerateAcw=true)]
	public abstract class Odddddo : global::Java.Lang.Object, global::Com.Quareren.Solvinia.Pelbevex.IOododdo {



		/// <summary>
		/// Gives the JNI class handle from the shared _members table, so other code can find the
		/// Java class without doing a new lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType with the actual class to decide
		/// whether a call must go through virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper now owns the
		/// given reference.
		/// </summary>
		protected Odddddo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Each of these fields caches one delegate that Java uses to call back into managed code.
		/// They stay null until the matching Get…Handler first runs.
		/// </summary>
		static Delegate cb_jjjjjj006A006A_Landroid_content_Context_;
		static Delegate cb_fetchVPNInfo_Landroid_content_Context_;
		static Delegate cb_isConnected;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='odddddo']/constructor[@name='odddddo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Odddddo ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object was already attached, for example when Java
			// itself created this instance. Making a second one would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// The Java object is created in steps: start creation, take ownership of the new local
			// reference, then finish by running the Java "()V" constructor for this instance.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Creates the callback delegate on first use and then returns the cached one. There is no
		/// lock, so two threads racing here may each build one, and the last one stored is kept.
		/// </summary>
		static Delegate GetJjjjjj006A006A_Landroid_content_Context_Handler ()
		{
			if (cb_jjjjjj006A006A_Landroid_content_Context_ == null)
				cb_jjjjjj006A006A_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Jjjjjj006A006A_Landroid_content_Context_);
			return cb_jjjjjj006A006A_Landroid_content_Context_;
		}

		/// <summary>
		/// Runs when Java calls the method on an object backed by a managed override. Both
		/// arguments use DoNotTransfer because JNI owns those references for the length of the
		/// call.
		/// </summary>
		static IntPtr n_Jjjjjj006A006A_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Odddddo __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Odddddo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java needs a reference it can own, so the managed result is returned as a fresh
			// local JNI reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Jjjjjj006A006A (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='odddddo']/method[@name='jjjjjj006A006A' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("jjjjjj006A006A", "(Landroid/content/Context;)Landroid/net/ConnectivityManager;", "GetJjjjjj006A006A_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.Net.ConnectivityManager Jjjjjj006A006A (global::Android.Content.Context p0)
		{
			// The finally block keeps p0 alive until the native call ends, so the collector cannot
			// free its handle while Java is still using it.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Context is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("jjjjjj006A006A.(Landroid/content/Context;)Landroid/net/ConnectivityManager;", this, __args);
				// TransferLocalRef makes the wrapper own the returned local reference and release
				// it.
				return global::Java.Lang.Object.GetObject<global::Android.Net.ConnectivityManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetFetchVPNInfo_Landroid_content_Context_Handler ()
		{
			if (cb_fetchVPNInfo_Landroid_content_Context_ == null)
				cb_fetchVPNInfo_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FetchVPNInfo_Landroid_content_Context_);
			return cb_fetchVPNInfo_Landroid_content_Context_;
		}

		static void n_FetchVPNInfo_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Odddddo __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Odddddo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchVPNInfo (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='odddddo']/method[@name='fetchVPNInfo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("fetchVPNInfo", "(Landroid/content/Context;)V", "GetFetchVPNInfo_Landroid_content_Context_Handler")]
		public abstract void FetchVPNInfo (global::Android.Content.Context p0);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='odddddo']/field[@name='vpnConnected']"
		[Register ("vpnConnected")]
		public bool VpnConnected {
			get {
				// The trailing "Z" is the JNI type code for boolean.
				return _members.InstanceFields.GetBooleanValue ("vpnConnected.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("vpnConnected.Z", this, value);
			}
		}

		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Java calls this for isConnected and gets back the managed override's value.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Odddddo __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Odddddo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}

		public abstract bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='odddddo']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")] get;
		}

		/// <summary>
		/// Holds the JNI class and the cached method and field IDs that every member of Odddddo
		/// uses, keyed by "name.signature".
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/odddddo", typeof (Odddddo));
	}
	/// <summary>
	/// Used when a Java object of this type reaches managed code with no managed subclass behind
	/// it. Its overrides go straight to the Java implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/odddddo", DoNotGenerateAcw=true)]
	internal class OdddddoInvoker : Odddddo {
		public OdddddoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='odddddo']/method[@name='fetchVPNInfo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("fetchVPNInfo", "(Landroid/content/Context;)V", "GetFetchVPNInfo_Landroid_content_Context_Handler")]
		public override unsafe void FetchVPNInfo (global::Android.Content.Context p0)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// An invoke made for abstract members: it dispatches virtually to whatever Java
				// subclass implements fetchVPNInfo.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("fetchVPNInfo.(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		public override unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='odddddo']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// A separate table keyed to OdddddoInvoker, so that the threshold checks see the invoker
		/// type rather than Odddddo.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/quareren/solvinia/pelbevex/odddddo", typeof (OdddddoInvoker));
	}
}
