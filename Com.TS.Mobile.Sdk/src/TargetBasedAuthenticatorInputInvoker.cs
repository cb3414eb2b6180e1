/*
 * Concrete wrapper over TargetBasedAuthenticatorInput for Java instances that reach managed code.
 * The (handle, transfer) constructor adopts the existing Java reference instead of creating one,
 * and a member table keyed to this invoker type reports it as the threshold type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk
{
	[Register("com/ts/mobile/sdk/TargetBasedAuthenticatorInput", DoNotGenerateAcw = true)]
	internal class TargetBasedAuthenticatorInputInvoker : TargetBasedAuthenticatorInput
	{
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/ts/mobile/sdk/TargetBasedAuthenticatorInput", typeof(TargetBasedAuthenticatorInputInvoker));

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType => ((JniPeerMembers)_members).ManagedPeerType;

		/// <summary>
		/// Adopts the given handle with the given ownership; no Java object is created here.
		/// </summary>
		public TargetBasedAuthenticatorInputInvoker(IntPtr handle, JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}
	}
}
