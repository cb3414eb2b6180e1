#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {
	/// <summary>
	/// <para>A class representing a request sent to <c>HttpClient</c>, such as the one used in <c>TransportManager</c>.</para>
	/// <para><para>A corresponding interface delegated inside the hybrid app is expected to receive the TransportRequest and return a <see cref="!:SetResponse" /> object.</para></para>
	/// </summary>
	/// <java-name>
	/// com/ts/mobile/sdk/TransportRequest
	/// </java-name>
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/TransportRequest", DoNotGenerateAcw=true)]
	internal partial class TransportRequestInvoker : TransportRequest {

		/// <summary>
		/// Concrete wrapper used when Java hands back a TransportRequest, because the abstract
		/// class cannot itself be instantiated.
		/// </summary>
		public TransportRequestInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Follow designer/host conventions")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type so the runtime builds invokers, not the abstract base, for
			// these handles.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Separate peer members keyed to the invoker type but the same Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/TransportRequest", typeof (TransportRequestInvoker));
	}
}
