/*
 * Gives the runtime a concrete type for wrapping Java objects typed as the abstract
 * UnregistrationInput, such as the result of Create. It adds no behaviour beyond its own member
 * table, which is bound to the same Java class with itself as the managed type.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {
	/// <summary>
	/// <para>A class containing the data to unregister a user.</para>
	/// </summary>
	/// <java-name>
	/// com/ts/mobile/sdk/UnregistrationInput
	/// </java-name>
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/UnregistrationInput", DoNotGenerateAcw=true)]
	internal partial class UnregistrationInputInvoker : UnregistrationInput {

		/// <summary>
		/// The only constructor; transfer decides whether the wrapper takes over the handle.
		/// </summary>
		public UnregistrationInputInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Follow designer/host conventions")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Names the same Java class as UnregistrationInput, so inherited accessors resolve the
		/// same Java methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/UnregistrationInput", typeof (UnregistrationInputInvoker));
	}
}
