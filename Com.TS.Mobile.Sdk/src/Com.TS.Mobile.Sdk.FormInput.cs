/*
 * Wraps a Java object that implements the FormInput interface so managed code can use it as a
 * FormInput. _members binds the Java interface path to this invoker type and gives the base class
 * its peer members and managed type.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='FormInput']"
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/FormInput", DoNotGenerateAcw=true)]
	internal class FormInputInvoker : FormInput {

		/// <summary>
		/// Wraps an existing Java handle. The transfer argument says whether ownership of the
		/// reference passes to this wrapper.
		/// </summary>
		public FormInputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed by the interface path, while the managed type registered is the invoker rather
		/// than FormInput.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/FormInput", typeof (FormInputInvoker));

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports FormInputInvoker, the type registered with _members.
			get { return _members.ManagedPeerType; }
		}
	}
}
