/*
 * Concrete wrapper for the abstract SuspensionContext, used when a Java instance has no owning
 * managed subclass. The handle constructor adopts the existing reference, and its own member table
 * reports this invoker as the threshold type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk
{
	[Register("com/ts/mobile/sdk/SuspensionContext", DoNotGenerateAcw = true)]
	internal class SuspensionContextInvoker : SuspensionContext
	{
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/ts/mobile/sdk/SuspensionContext", typeof(SuspensionContextInvoker));

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType => ((JniPeerMembers)_members).ManagedPeerType;

		public SuspensionContextInvoker(IntPtr handle, JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}
	}
}
