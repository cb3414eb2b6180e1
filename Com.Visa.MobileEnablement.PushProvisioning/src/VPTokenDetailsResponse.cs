/*
 * Wraps a Java response object that holds one string. It can be created from C# or adopt an
 * existing Java reference, and it reads the string back through JNI. The static _members table
 * maps the Java class to this type and resolves each method by a "name.signature" key. The
 * constructor, TokenStatus, Component1 and Copy all call through it. Strings cross the boundary as
 * JNI local references, and each one is released when its call ends, either in a finally block or
 * by the ownership flag given to the conversion helper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Visa.MobileEnablement.PushProvisioning
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPTokenDetailsResponse']"
	[global::Android.Runtime.Register ("com/visa/mobileEnablement/pushProvisioning/VPTokenDetailsResponse", DoNotGenerateAcw=true)]
	public sealed partial class VPTokenDetailsResponse : global::Java.Lang.Object {
		/// <summary>
		/// Raw handle of the Java class, read from the shared _members table instead of being
		/// looked up again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the member table that every JNI call on this instance
		/// goes through.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle reported to the base class, taken from _members so it always matches
		/// the class named there.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type reported to the base class; it pairs with ThresholdClass above and comes
		/// from the same table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts a Java object that already exists instead of creating one. The runtime takes this
		/// path when GetObject wraps a returned reference, as Copy does, and transfer states who
		/// frees the incoming reference.
		/// </summary>
		internal VPTokenDetailsResponse (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPTokenDetailsResponse']/constructor[@name='VPTokenDetailsResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe VPTokenDetailsResponse (string? tokenStatus)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means the wrapper is being activated for an object Java
			// already built, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the C# string into a Java string local reference, which the finally block
			// below must free.
			var tokenStatus_ = JNIEnv.NewString (tokenStatus);
			const string __id = "(Ljava/lang/String;)V";
			try {
				JniObjectReference __o;
				var __p = stackalloc JniArgumentValue [1];
				__p [0] = new JniArgumentValue (tokenStatus_);
				// Creation is split into three steps. StartCreateInstance allocates the object,
				// SetHandle binds it to this wrapper and takes over the local reference, and
				// FinishCreateInstance runs the Java constructor with the same argument block.
				// This way the wrapper is registered before any Java constructor code runs.
				__o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __p);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __p);
			} finally {
				// Runs even when construction throws, so the string's local reference never stays
				// behind in the thread's limited local-reference table.
				JNIEnv.DeleteLocalRef (tokenStatus_);
			}
		}

		/// <summary>
		/// Built once for the type; the class path must name the Java class exactly, since every
		/// method lookup in this file starts from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/visa/mobileEnablement/pushProvisioning/VPTokenDetailsResponse", typeof (VPTokenDetailsResponse));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPTokenDetailsResponse']/method[@name='getTokenStatus' and count(parameter)=0]"
		public unsafe string? TokenStatus {
			[global::Android.Runtime.Register ("getTokenStatus", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTokenStatus.()Ljava/lang/String;";
				// Nonvirtual dispatch calls this Java class's own getTokenStatus; null stands for
				// an empty argument list.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the returned local reference after it
				// copies the characters into a C# string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPTokenDetailsResponse']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			// component1 has the same signature as getTokenStatus: no arguments and a String
			// result.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/class[@name='VPTokenDetailsResponse']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;)Lcom/visa/mobileEnablement/pushProvisioning/VPTokenDetailsResponse;", "")]
		public unsafe global::Com.Visa.MobileEnablement.PushProvisioning.VPTokenDetailsResponse? Copy (string? tokenStatus)
		{
			var tokenStatus_ = JNIEnv.NewString (tokenStatus);
			try {
				var __p = stackalloc JniArgumentValue [1];
				__p [0] = new JniArgumentValue (tokenStatus_);
				const string __id = "copy.(Ljava/lang/String;)Lcom/visa/mobileEnablement/pushProvisioning/VPTokenDetailsResponse;";
				// For example, Copy("x") fills the single slot with the Java string for "x" and
				// calls copy on this instance. The returned reference is then wrapped as a new
				// managed object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __p);
				return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.PushProvisioning.VPTokenDetailsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (tokenStatus_);
			}
		}

	}
}
