/*
 * Exposes a Java enum class to managed code through JNI. Each constant property reads a static
 * field of the Java class, and ValueOf and Values call its static methods. All of these go through
 * the shared _members table, which ties the Java class path to this managed type. The returned
 * local reference is then wrapped as a managed peer. The field names and JNI type descriptors in
 * the lookup strings must match the Java class exactly, or the lookup fails at runtime.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ts.mobile.sdk']/enum-class[@name='FormControlRequest']"
	[global::Android.Runtime.RegisterAttribute ("com/ts/mobile/sdk/FormControlRequest", DoNotGenerateAcw=true)]
	public sealed class FormControlRequest : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.ts.mobile.sdk']/enum-class[@name='FormControlRequest']/enum-constant[@name='Abort']"
		[Register ("Abort")]
		public static global::Com.TS.Mobile.Sdk.FormControlRequest Abort {
			get {
				// The lookup key is the field name followed by its JNI type descriptor.
				// TransferLocalRef gives the returned local reference to the wrapper, which then
				// releases it.
				return global::Java.Lang.Object.GetObject<Com.TS.Mobile.Sdk.FormControlRequest>(_members.StaticFields.GetObjectValue ("Abort.Lcom/ts/mobile/sdk/FormControlRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ts.mobile.sdk']/enum-class[@name='FormControlRequest']/enum-constant[@name='Escape']"
		[Register ("Escape")]
		public static global::Com.TS.Mobile.Sdk.FormControlRequest Escape {
			get {
				// Uses the same field lookup as Abort, with the Escape constant's name and
				// descriptor.
				return global::Java.Lang.Object.GetObject<Com.TS.Mobile.Sdk.FormControlRequest>(_members.StaticFields.GetObjectValue ("Escape.Lcom/ts/mobile/sdk/FormControlRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ts.mobile.sdk']/enum-class[@name='FormControlRequest']/enum-constant[@name='Submit']"
		[Register ("Submit")]
		public static global::Com.TS.Mobile.Sdk.FormControlRequest Submit {
			get {
				// Uses the same field lookup as Abort, with the Submit constant's name and
				// descriptor.
				return global::Java.Lang.Object.GetObject<Com.TS.Mobile.Sdk.FormControlRequest>(_members.StaticFields.GetObjectValue ("Submit.Lcom/ts/mobile/sdk/FormControlRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A shared JNI member cache for the Java class, keyed by its class path. Every field read
		/// and static call in this type resolves through it, so it must name the same class the
		/// Register attribute names.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/FormControlRequest", typeof (FormControlRequest));

		internal static IntPtr class_ref {
			get {
				// The raw handle of the Java class reference held by _members, for internal
				// callers that need the class itself.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class bound by _members to the base Java.Lang.Object machinery.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered with _members, which is FormControlRequest.
			get { return _members.ManagedPeerType; }
		}
		// This cast's an arbitrary handle (scenario: generics) into an instance of this type.
		internal FormControlRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/enum-class[@name='FormControlRequest']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("valueOf", "(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/FormControlRequest;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.FormControlRequest ValueOf (global::Java.Lang.Integer? enumInt)
		{
			const string __id = "valueOf.(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/FormControlRequest;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null enumInt is passed as a JNI null reference (IntPtr.Zero) rather than by
				// reading Handle on null.
				__args [0] = new JniArgumentValue ((enumInt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enumInt).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.TS.Mobile.Sdk.FormControlRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			// Keeps enumInt and its Java peer from being collected while the JNI call is still
			// using its handle.
			GC.KeepAlive (enumInt);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/enum-class[@name='FormControlRequest']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/FormControlRequest;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.FormControlRequest ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/ts/mobile/sdk/FormControlRequest;";
			// Creates a Java string local reference that this method owns. The finally block
			// deletes it even if the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.TS.Mobile.Sdk.FormControlRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/enum-class[@name='FormControlRequest']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ts/mobile/sdk/FormControlRequest;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.FormControlRequest[] Values ()
		{
			const string __id = "values.()[Lcom/ts/mobile/sdk/FormControlRequest;";
			// Passes null arguments because values() takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned Java array into a managed array of FormControlRequest peers
			// and takes ownership of the local array reference.
			return (global::Com.TS.Mobile.Sdk.FormControlRequest[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.TS.Mobile.Sdk.FormControlRequest));
		}

	}
}
