/*
 * Binds a Java class that extends the class bound by Odddddo and adds a connection check and a
 * call that takes an Android Context. Calls from C# go through InvokeVirtual methods on this
 * class's own _members, so Java's virtual dispatch chooses the implementation. Calls from Java
 * into a C# subclass arrive at the static n_ methods, which the runtime finds through the handler
 * names in the Register attributes; each one looks up the C# peer and calls its override.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex
{
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oddoddo", DoNotGenerateAcw=true)]
	public class Oddoddo : global::Com.Quareren.Solvinia.Pelbevex.Odddddo
	{

		/// <summary>
		/// Keyed to this class's own Java name rather than the base class's, so the members below
		/// resolve against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oddoddo", typeof (Oddoddo));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected Oddoddo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Oddoddo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so no new Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = null;
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for Java-to-C# calls of isConnected, created on first use and reused
		/// after that.
		/// </summary>
		static Delegate? cb_isConnected;
#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			// Wrapping with JNINativeWrapper routes managed exceptions raised in the callback back
			// to the Java side instead of letting them escape through native frames.
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}

		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the Java "this" reference owned by the caller; the lookup only
			// finds or creates the C# peer for it.
			global::Com.Quareren.Solvinia.Pelbevex.Oddoddo __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddoddo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsConnected;
		}
#pragma warning restore 0169

		public override unsafe bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";
				try {
					// A virtual call runs the Java implementation, or a C# override when a
					// subclass is registered for it.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_fetchVPNInfo_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetFetchVPNInfo_Landroid_content_Context_Handler ()
		{
			if (cb_fetchVPNInfo_Landroid_content_Context_ == null)
				cb_fetchVPNInfo_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FetchVPNInfo_Landroid_content_Context_);
			return cb_fetchVPNInfo_Landroid_content_Context_;
		}

		static void n_FetchVPNInfo_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Oddoddo __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oddoddo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Context argument may be null, and a null handle becomes a null C# value.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchVPNInfo (p0);
		}
#pragma warning restore 0169

		[Register ("fetchVPNInfo", "(Landroid/content/Context;)V", "GetFetchVPNInfo_Landroid_content_Context_Handler")]
		public override unsafe void FetchVPNInfo (global::Android.Content.Context? p0)
		{
			const string __id = "fetchVPNInfo.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the C# wrapper reachable until the Java call returns, so its handle cannot
				// be released while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

	}
}
