/*
 * Wraps a Java response object that pairs a provision status object with a supported device
 * object. It can be built from C# or adopted when Java returns one. The constructor and Copy pass
 * both values as raw JNI handles in a two-slot array, resolved through the shared _members table,
 * and keep the C# wrappers reachable during the call. WalletStatus, VpSupportedDevice and the two
 * component methods each make one nonvirtual call and wrap the returned reference, so every read
 * crosses into Java instead of using a cached C# value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Visa.MobileEnablement.PushProvisioning
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPVerifyWalletResponse']"
	[global::Android.Runtime.Register ("com/visa/mobileEnablement/pushProvisioning/VPVerifyWalletResponse", DoNotGenerateAcw=true)]
	public sealed partial class VPVerifyWalletResponse : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle, shared through _members with ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the member table used for every JNI call on this object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle reported to the base class, read from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type reported alongside ThresholdClass; both come from the one table so they
		/// cannot disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference, the path GetObject takes when Copy returns a
		/// VPVerifyWalletResponse, with transfer deciding who frees that reference.
		/// </summary>
		internal VPVerifyWalletResponse (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPVerifyWalletResponse']/constructor[@name='VPVerifyWalletResponse' and count(parameter)=2 and parameter[1][@type='com.visa.mobileEnablement.pushProvisioning.VPProvisionStatus'] and parameter[2][@type='com.visa.mobileEnablement.pushProvisioning.VPSupportedDevice']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/visa/mobileEnablement/pushProvisioning/VPProvisionStatus;Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedDevice;)V", "")]
		public unsafe VPVerifyWalletResponse (global::Com.Visa.MobileEnablement.PushProvisioning.VPProvisionStatus walletStatus, global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedDevice? vpSupportedDevice)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the wrapper is being activated for an object Java already
			// built, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __o;
				// One slot per parameter, in signature order: provision status, then supported
				// device.
				var __p = stackalloc JniArgumentValue [2];
				// Either argument may be null; it is then sent as a zero handle, which JNI passes
				// to Java as null.
				__p [0] = new JniArgumentValue (walletStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) walletStatus).Handle);
				__p [1] = new JniArgumentValue (vpSupportedDevice == null ? IntPtr.Zero : ((global::Java.Lang.Object) vpSupportedDevice).Handle);
				// Start, SetHandle, Finish: the object is allocated, bound to this wrapper with
				// ownership of the local reference, and only then constructed in Java.
				__o = _members.InstanceMethods.StartCreateInstance ("(Lcom/visa/mobileEnablement/pushProvisioning/VPProvisionStatus;Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedDevice;)V", GetType (), __p);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/visa/mobileEnablement/pushProvisioning/VPProvisionStatus;Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedDevice;)V", this, __p);
			} finally {
				// The raw handles in the argument block stay valid only while their wrappers are
				// reachable, so both are kept alive until the calls end.
				GC.KeepAlive (walletStatus);
				GC.KeepAlive (vpSupportedDevice);
			}
		}

		/// <summary>
		/// One table per type, naming the Java class that every key in this file is resolved
		/// against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/visa/mobileEnablement/pushProvisioning/VPVerifyWalletResponse", typeof (VPVerifyWalletResponse));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPVerifyWalletResponse']/method[@name='getVpSupportedDevice' and count(parameter)=0]"
		public unsafe global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedDevice VpSupportedDevice {
			[global::Android.Runtime.Register ("getVpSupportedDevice", "()Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedDevice;", "")]
			get {
				const string __id = "getVpSupportedDevice.()Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedDevice;";
				// Nonvirtual call to getVpSupportedDevice; the result is wrapped and its local
				// reference taken over by GetObject.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPVerifyWalletResponse']/method[@name='getWalletStatus' and count(parameter)=0]"
		public unsafe global::Com.Visa.MobileEnablement.PushProvisioning.VPProvisionStatus WalletStatus {
			[global::Android.Runtime.Register ("getWalletStatus", "()Lcom/visa/mobileEnablement/pushProvisioning/VPProvisionStatus;", "")]
			get {
				const string __id = "getWalletStatus.()Lcom/visa/mobileEnablement/pushProvisioning/VPProvisionStatus;";
				// Same pattern for getWalletStatus, returning the provision status wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.PushProvisioning.VPProvisionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPVerifyWalletResponse']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/visa/mobileEnablement/pushProvisioning/VPProvisionStatus;", "")]
		public unsafe global::Com.Visa.MobileEnablement.PushProvisioning.VPProvisionStatus Component1 ()
		{
			const string __id = "component1.()Lcom/visa/mobileEnablement/pushProvisioning/VPProvisionStatus;";
			// component1 shares getWalletStatus's signature and return type.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.PushProvisioning.VPProvisionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPVerifyWalletResponse']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedDevice;", "")]
		public unsafe global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedDevice Component2 ()
		{
			const string __id = "component2.()Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedDevice;";
			// component2 shares getVpSupportedDevice's signature and return type.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPVerifyWalletResponse']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.visa.mobileEnablement.pushProvisioning.VPProvisionStatus'] and parameter[2][@type='com.visa.mobileEnablement.pushProvisioning.VPSupportedDevice']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/visa/mobileEnablement/pushProvisioning/VPProvisionStatus;Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedDevice;)Lcom/visa/mobileEnablement/pushProvisioning/VPVerifyWalletResponse;", "")]
		public unsafe global::Com.Visa.MobileEnablement.PushProvisioning.VPVerifyWalletResponse Copy (global::Com.Visa.MobileEnablement.PushProvisioning.VPProvisionStatus? walletStatus, global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedDevice? vpSupportedDevice)
		{
			try {
				var __p = stackalloc JniArgumentValue [2];
				// Copy packs its arguments the same way as the constructor, with null sent as a
				// zero handle in its slot.
				__p [0] = new JniArgumentValue (walletStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) walletStatus).Handle);
				__p [1] = new JniArgumentValue (vpSupportedDevice == null ? IntPtr.Zero : ((global::Java.Lang.Object) vpSupportedDevice).Handle);
				const string __id = "copy.(Lcom/visa/mobileEnablement/pushProvisioning/VPProvisionStatus;Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedDevice;)Lcom/visa/mobileEnablement/pushProvisioning/VPVerifyWalletResponse;";
				// Calls copy on this existing instance and wraps the returned reference as a new
				// managed VPVerifyWalletResponse.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __p);
				return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.PushProvisioning.VPVerifyWalletResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both argument wrappers alive until copy has returned, even if it throws.
				GC.KeepAlive (walletStatus);
				GC.KeepAlive (vpSupportedDevice);
			}
		}

	}
}
