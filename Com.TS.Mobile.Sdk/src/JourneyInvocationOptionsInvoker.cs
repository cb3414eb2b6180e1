/*
 * Gives a concrete managed type for wrapping an existing Java object handle of the abstract
 * JourneyInvocationOptions class, sharing one static member table for JNI lookups.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;


namespace Com.TS.Mobile.Sdk {

	[global::Android.Runtime.Register ("com/ts/mobile/sdk/JourneyInvocationOptions", DoNotGenerateAcw=true)]
	internal class JourneyInvocationOptionsInvoker : JourneyInvocationOptions {

		/// <summary>
		/// The handle and ownership mode go straight to the base, which decides how the JNI
		/// reference is held.
		/// </summary>
		public JourneyInvocationOptionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Binds the Java class name to this invoker type for member resolution.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/JourneyInvocationOptions", typeof (JourneyInvocationOptionsInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
