/*
 * Wraps a Java request object that holds an Android Context and a wallet code object. The
 * constructor and Copy convert the two C# wrappers to raw JNI handles in a two-slot argument array
 * and call into Java through the shared _members table. They keep both wrappers reachable until
 * the call returns. Context, WalletCode and the two component methods read the values back with
 * nonvirtual calls and wrap each returned reference in a managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Visa.MobileEnablement.PushProvisioning
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPVerifyWalletRequest']"
	[global::Android.Runtime.Register ("com/visa/mobileEnablement/pushProvisioning/VPVerifyWalletRequest", DoNotGenerateAcw=true)]
	public sealed partial class VPVerifyWalletRequest : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle, taken from the same _members table that backs ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table the base Java.Lang.Object uses for this instance's JNI dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle reported to the base class, from the shared table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass above, also read from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object; GetObject uses this path when Copy or a getter returns a
		/// VPVerifyWalletRequest reference.
		/// </summary>
		internal VPVerifyWalletRequest (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPVerifyWalletRequest']/constructor[@name='VPVerifyWalletRequest' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.visa.mobileEnablement.pushProvisioning.VPSupportedWalletCode']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;)V", "")]
		public unsafe VPVerifyWalletRequest (global::Android.Content.Context context, global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedWalletCode? walletCode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set, because that means Java built the
			// object first and is only activating this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __o;
				// Two slots, one for each constructor parameter, in signature order: Context
				// first, then the wallet code.
				var __p = stackalloc JniArgumentValue [2];
				// A null context or walletCode becomes a zero handle, which Java receives as null;
				// a non-null one contributes its current handle.
				__p [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__p [1] = new JniArgumentValue (walletCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) walletCode).Handle);
				// StartCreateInstance allocates the Java object, and SetHandle binds it to this
				// wrapper before FinishCreateInstance runs the Java constructor, so the peer is
				// registered before any constructor code executes.
				__o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;)V", GetType (), __p);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;)V", this, __p);
			} finally {
				// Both wrappers stay reachable until the JNI calls finish, because only their raw
				// handles were copied; this runs even if construction throws.
				GC.KeepAlive (context);
				GC.KeepAlive (walletCode);
			}
		}

		/// <summary>
		/// Created once for the type; every constructor and method key in this file is resolved
		/// against this class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/visa/mobileEnablement/pushProvisioning/VPVerifyWalletRequest", typeof (VPVerifyWalletRequest));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPVerifyWalletRequest']/method[@name='getContext' and count(parameter)=0]"
		public unsafe global::Android.Content.Context Context {
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				// Calls getContext on this Java class without virtual dispatch and wraps the
				// returned reference, taking over the local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPVerifyWalletRequest']/method[@name='getWalletCode' and count(parameter)=0]"
		public unsafe global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedWalletCode? WalletCode {
			[global::Android.Runtime.Register ("getWalletCode", "()Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;", "")]
			get {
				const string __id = "getWalletCode.()Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;";
				// Same pattern as Context, for getWalletCode and the wallet code type.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedWalletCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPVerifyWalletRequest']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Landroid/content/Context;", "")]
		public unsafe global::Android.Content.Context? Component1 ()
		{
			const string __id = "component1.()Landroid/content/Context;";
			// component1 shares getContext's signature, returning a Context.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPVerifyWalletRequest']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;", "")]
		public unsafe global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedWalletCode? Component2 ()
		{
			const string __id = "component2.()Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;";
			// component2 shares getWalletCode's signature, returning the wallet code type.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedWalletCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPVerifyWalletRequest']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.visa.mobileEnablement.pushProvisioning.VPSupportedWalletCode']]"
		[global::Android.Runtime.Register ("copy", "(Landroid/content/Context;Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;)Lcom/visa/mobileEnablement/pushProvisioning/VPVerifyWalletRequest;", "")]
		public unsafe global::Com.Visa.MobileEnablement.PushProvisioning.VPVerifyWalletRequest Copy (global::Android.Content.Context? context, global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedWalletCode? walletCode)
		{
			try {
				var __p = stackalloc JniArgumentValue [2];
				// Slots are filled exactly as in the constructor, with null arguments sent as zero
				// handles.
				__p [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__p [1] = new JniArgumentValue (walletCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) walletCode).Handle);
				const string __id = "copy.(Landroid/content/Context;Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;)Lcom/visa/mobileEnablement/pushProvisioning/VPVerifyWalletRequest;";
				// Calls copy on this existing Java instance, not on the class, and wraps the
				// returned object as a new managed VPVerifyWalletRequest.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __p);
				return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.PushProvisioning.VPVerifyWalletRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both argument wrappers alive until the copy call has returned.
				GC.KeepAlive (context);
				GC.KeepAlive (walletCode);
			}
		}

	}
}
