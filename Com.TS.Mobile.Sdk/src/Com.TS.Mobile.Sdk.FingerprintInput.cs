/*
 * Wraps Java objects of the com/ts/mobile/sdk/FingerprintInput type so managed code can use them
 * as FingerprintInput, with every wrapper sharing one member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {
	/// <summary>
	/// DoNotGenerateAcw=true stops Xamarin from generating a Java callable wrapper, so this class
	/// only wraps existing Java objects.
	/// </summary>
	[Register ("com/ts/mobile/sdk/FingerprintInput", DoNotGenerateAcw=true)]
	internal class FingerprintInputInvoker : global::Com.TS.Mobile.Sdk.FingerprintInput {
		/// <summary>
		/// Static, so every wrapper shares one cache of JNI member lookups bound to the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/FingerprintInput", typeof (FingerprintInputInvoker));

		/// <summary>
		/// Hands the JNI handle and its ownership mode to the base peer, which manages the Java
		/// reference.
		/// </summary>
		public FingerprintInputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the ManagedPeerType recorded in _members, which is this invoker type.
			get { return _members.ManagedPeerType; }
		}

	}
}
