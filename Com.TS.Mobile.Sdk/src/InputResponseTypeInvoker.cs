/*
 * Gives the abstract InputResponseType a concrete class, so a Java object of that type can be
 * wrapped when no more specific managed type applies. Its member table is keyed to the same Java
 * class but reports this invoker as the managed peer type.
 */
namespace Com.TS.Mobile.Sdk
{
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/InputResponseType", DoNotGenerateAcw=true)]
	internal class InputResponseTypeInvoker : global::Com.TS.Mobile.Sdk.InputResponseType
	{
		public InputResponseTypeInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/ts/mobile/sdk/InputResponseType", typeof (InputResponseTypeInvoker));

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
				// ThresholdType comes from this invoker's own table rather than the base class's.
				return _members.ManagedPeerType;
			}
		}

	}
}
