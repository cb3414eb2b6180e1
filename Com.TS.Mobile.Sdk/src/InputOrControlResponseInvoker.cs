/*
 * Wraps a Java object whose class implements the abstract InputOrControlResponse type so that
 * managed code can call it. IsControlRequest forwards to the Java method through the JNI member
 * table held in _members.
 */
namespace Com.TS.Mobile.Sdk
{
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/InputOrControlResponse", DoNotGenerateAcw=true)]
	internal class InputOrControlResponseInvoker : global::Com.TS.Mobile.Sdk.InputOrControlResponse
	{
		public InputOrControlResponseInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		/// <summary>
		/// Method lookups are resolved against the Java class named here and cached, with this
		/// invoker recorded as the managed peer type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/ts/mobile/sdk/InputOrControlResponse", typeof (InputOrControlResponseInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		[global::Android.Runtime.Register ("isControlRequest", "()Ljava/lang/Boolean;", "GetIsControlRequestHandler")]
		public override unsafe global::Java.Lang.Boolean? IsControlRequest ()
		{
			const string __id = "isControlRequest.()Ljava/lang/Boolean;";
			// Dispatches virtually on the Java object, so the implementing class's method runs;
			// the result is a local reference that GetObject then takes over and releases.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
