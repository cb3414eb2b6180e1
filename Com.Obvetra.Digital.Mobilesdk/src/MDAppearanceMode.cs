/*
 * Exposes a Java enum with three constants (dark, light, unknown) to managed code through JNI.
 * Each constant property reads a Java static field, while FromString, ValueOf and Values call Java
 * static methods. Every member resolves its Java field or method through the shared _members
 * table, using a key made of the member's name and its JNI signature. Java references that come
 * back are wrapped with TransferLocalRef, so the wrapper takes ownership of the local reference.
 * Instances are built only from existing Java handles through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obvetra.Digital.Mobilesdk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.obvetra.digital.mobilesdk']/class[@name='MDAppearanceMode']"
  [global::Android.Runtime.Register ("com/obvetra/digital/mobilesdk/MDAppearanceMode", DoNotGenerateAcw=true)]
  public sealed partial class MDAppearanceMode : global::Java.Lang.Enum {
		/// <summary>
		/// Peer-member table bound to the Java class by its JNI name; every field and method lookup
		/// below goes through it, so this name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obvetra/digital/mobilesdk/MDAppearanceMode", typeof (MDAppearanceMode));

		internal static IntPtr class_ref {
			// Handle of the Java class, read from the peer table's type reference.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared table to the base Java.Lang.Object machinery so it resolves members
			// against this class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the runtime the same class handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type that the peer table was created with, which is this binding type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum instance; transfer tells whether the wrapper takes over the
		/// given reference.
		/// </summary>
		internal	MDAppearanceMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obvetra.digital.mobilesdk']/class[@name='MDAppearanceMode']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromString", "(Ljava/lang/String;)Lcom/obvetra/digital/mobilesdk/MDAppearanceMode;", "")]
		public static unsafe global::Com.Obvetra.Digital.Mobilesdk.MDAppearanceMode? FromString (string? p0)
		{
			// Creates a Java string local reference for the argument, released in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Single stack slot, matching the one String parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Key is method name plus JNI signature; both must match the Java method or the
				// lookup fails.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromString.(Ljava/lang/String;)Lcom/obvetra/digital/mobilesdk/MDAppearanceMode;", __args);
				// Wraps the returned reference and takes ownership of it via TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Obvetra.Digital.Mobilesdk.MDAppearanceMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws, so the string reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obvetra.digital.mobilesdk']/class[@name='MDAppearanceMode']/field[@name='dark']"
		[Register ("dark")]
		public static global::Com.Obvetra.Digital.Mobilesdk.MDAppearanceMode Dark {
			get {
				// Field name followed by its type descriptor, identifying the Java static field.
				const string __id = "dark.Lcom/obvetra/digital/mobilesdk/MDAppearanceMode;";
			// Each get reads the field through JNI again and wraps the result.
			return global::Java.Lang.Object.GetObject<global::Com.Obvetra.Digital.Mobilesdk.MDAppearanceMode> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obvetra.digital.mobilesdk']/class[@name='MDAppearanceMode']/field[@name='light']"
		[Register ("light")]
		public static global::Com.Obvetra.Digital.Mobilesdk.MDAppearanceMode Light {
			get {
				// Same lookup as Dark, for the light field.
				const string __id = "light.Lcom/obvetra/digital/mobilesdk/MDAppearanceMode;";
			return global::Java.Lang.Object.GetObject<global::Com.Obvetra.Digital.Mobilesdk.MDAppearanceMode> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obvetra.digital.mobilesdk']/class[@name='MDAppearanceMode']/field[@name='unknown']"
		[Register ("unknown")]
		public static global::Com.Obvetra.Digital.Mobilesdk.MDAppearanceMode Unknown {
			get {
				// Same lookup as Dark, for the unknown field.
				const string __id = "unknown.Lcom/obvetra/digital/mobilesdk/MDAppearanceMode;";
			return global::Java.Lang.Object.GetObject<global::Com.Obvetra.Digital.Mobilesdk.MDAppearanceMode> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obvetra.digital.mobilesdk']/class[@name='MDAppearanceMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/obvetra/digital/mobilesdk/MDAppearanceMode;", "")]
		public static unsafe global::Com.Obvetra.Digital.Mobilesdk.MDAppearanceMode? ValueOf (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Same pattern as FromString, but calls the enum's valueOf method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/obvetra/digital/mobilesdk/MDAppearanceMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obvetra.Digital.Mobilesdk.MDAppearanceMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obvetra.digital.mobilesdk']/class[@name='MDAppearanceMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/obvetra/digital/mobilesdk/MDAppearanceMode;", "")]
		public static unsafe global::Com.Obvetra.Digital.Mobilesdk.MDAppearanceMode[]? Values ()
		{
			const string __id = "values.()[Lcom/obvetra/digital/mobilesdk/MDAppearanceMode;";
			// Passes null arguments because the Java method takes none.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned Java array into a managed array of MDAppearanceMode wrappers
			// and takes ownership of the array reference.
			return (global::Com.Obvetra.Digital.Mobilesdk.MDAppearanceMode[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obvetra.Digital.Mobilesdk.MDAppearanceMode));
		}

	}
}
