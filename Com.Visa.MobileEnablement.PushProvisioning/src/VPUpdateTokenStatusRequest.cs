/*
 * Wraps a Java request object made of a wallet code object and two integers; it can be built from
 * C# or adopted from a Java reference. The constructor and Copy pack the three values into a
 * three-slot JNI argument array, in the order of the Java signature. The getters and component
 * methods each read one value back with a nonvirtual JNI call resolved through the shared _members
 * table. Object arguments pass as raw handles, so each call keeps their C# wrappers alive until it
 * returns; integers pass by value and need no cleanup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Visa.MobileEnablement.PushProvisioning
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPUpdateTokenStatusRequest']"
	[global::Android.Runtime.Register ("com/visa/mobileEnablement/pushProvisioning/VPUpdateTokenStatusRequest", DoNotGenerateAcw=true)]
	public sealed partial class VPUpdateTokenStatusRequest : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle for other binding code, read from _members just as ThresholdClass is.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table that the base class uses to dispatch JNI calls for this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle and, below, managed type reported to the base class; both come from
		/// _members so they always describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new object. This is the path used
		/// when a Java call hands back an instance, as Copy does through GetObject.
		/// </summary>
		internal VPUpdateTokenStatusRequest (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPUpdateTokenStatusRequest']/constructor[@name='VPUpdateTokenStatusRequest' and count(parameter)=3 and parameter[1][@type='com.visa.mobileEnablement.pushProvisioning.VPSupportedWalletCode'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;II)V", "")]
		public unsafe VPUpdateTokenStatusRequest (global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedWalletCode walletCode, int operationType, int operationReason)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the wrapper is being activated for an object Java already
			// constructed, so no new Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __o;
				// The argument block lives on the stack and is valid only inside this constructor,
				// which is all the JNI calls below need.
				var __p = stackalloc JniArgumentValue [3];
				// A null walletCode is passed as a zero handle, which JNI treats as Java null;
				// otherwise the wrapper's current handle is read directly.
				__p [0] = new JniArgumentValue (walletCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) walletCode).Handle);
				// Integers go by value. For example, new VPUpdateTokenStatusRequest(code, 2, 7)
				// yields the slots [code handle, 2, 7], matching the signature order (object, int,
				// int).
				__p [1] = new JniArgumentValue (operationType);
				__p [2] = new JniArgumentValue (operationReason);
				// The constructor is looked up by signature alone, because its Java name is fixed.
				// SetHandle must run between the start and finish calls so this wrapper owns the
				// new object before the Java constructor body executes.
				__o = _members.InstanceMethods.StartCreateInstance ("(Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;II)V", GetType (), __p);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;II)V", this, __p);
			} finally {
				// Keeps the walletCode wrapper reachable until the JNI call returns, because only
				// its raw handle was copied into the argument block.
				GC.KeepAlive (walletCode);
			}
		}

		/// <summary>
		/// Shared by all instances; the class path here is the root for every method key used
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/visa/mobileEnablement/pushProvisioning/VPUpdateTokenStatusRequest", typeof (VPUpdateTokenStatusRequest));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPUpdateTokenStatusRequest']/method[@name='getOperationReason' and count(parameter)=0]"
		public unsafe int OperationReason {
			[global::Android.Runtime.Register ("getOperationReason", "()I", "")]
			get {
				const string __id = "getOperationReason.()I";
				// InvokeNonvirtualInt32Method returns the Java int directly, so there is no
				// reference to free.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPUpdateTokenStatusRequest']/method[@name='getOperationType' and count(parameter)=0]"
		public unsafe int OperationType {
			[global::Android.Runtime.Register ("getOperationType", "()I", "")]
			get {
				const string __id = "getOperationType.()I";
				// Same pattern as OperationReason, keyed by getOperationType instead.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPUpdateTokenStatusRequest']/method[@name='getWalletCode' and count(parameter)=0]"
		public unsafe global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedWalletCode WalletCode {
			[global::Android.Runtime.Register ("getWalletCode", "()Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;", "")]
			get {
				const string __id = "getWalletCode.()Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference and, because of TransferLocalRef, takes
				// responsibility for freeing the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedWalletCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPUpdateTokenStatusRequest']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;", "")]
		public unsafe global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedWalletCode Component1 ()
		{
			const string __id = "component1.()Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;";
			// component1 has the same signature as getWalletCode and returns the same wrapper
			// type.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedWalletCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPUpdateTokenStatusRequest']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			const string __id = "component2.()I";
			// component2 and component3 both return int, matching by signature the two int
			// parameters of the constructor.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPUpdateTokenStatusRequest']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			const string __id = "component3.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPUpdateTokenStatusRequest']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.visa.mobileEnablement.pushProvisioning.VPSupportedWalletCode'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;II)Lcom/visa/mobileEnablement/pushProvisioning/VPUpdateTokenStatusRequest;", "")]
		public unsafe global::Com.Visa.MobileEnablement.PushProvisioning.VPUpdateTokenStatusRequest Copy (global::Com.Visa.MobileEnablement.PushProvisioning.VPSupportedWalletCode walletCode, int operationType, int operationReason)
		{
			try {
				var __p = stackalloc JniArgumentValue [3];
				__p [0] = new JniArgumentValue (walletCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) walletCode).Handle);
				__p [1] = new JniArgumentValue (operationType);
				__p [2] = new JniArgumentValue (operationReason);
				const string __id = "copy.(Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;II)Lcom/visa/mobileEnablement/pushProvisioning/VPUpdateTokenStatusRequest;";
				// Builds the same three slots as the constructor, but calls the Java copy method
				// on this existing instance and wraps the object it returns.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __p);
				return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.PushProvisioning.VPUpdateTokenStatusRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in the constructor, the wrapper must outlive the call that uses its raw
				// handle.
				GC.KeepAlive (walletCode);
			}
		}

	}
}
