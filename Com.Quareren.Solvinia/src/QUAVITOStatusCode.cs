/*
 * Exposes the Java enum com/quareren/solvinia/QUAVITOStatusCode to C# as a sealed wrapper. Each
 * static property reads one enum constant from the Java class through JNI and wraps the returned
 * reference as a managed peer. All Java access goes through the one static _members table, which
 * names the Java class once and is shared by the constant getters, the Desc getter, ValueOf and
 * Values. Nothing is cached on the managed side, so every property read, Desc read or Values call
 * crosses into Java again. Instances come only from Java, because the sole constructor wraps an
 * existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']"
	[global::Android.Runtime.Register ("com/quareren/solvinia/QUAVITOStatusCode", DoNotGenerateAcw=true)]
	public sealed class QUAVITOStatusCode : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_Blocked']"
		[Register ("QUAVITO_Blocked")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOBlocked {
			// The string passed to GetObjectValue is the Java field name, a dot, then the JNI type
			// descriptor. For example, "QUAVITO_Blocked.Lcom/quareren/solvinia/QUAVITOStatusCode;"
			// means field QUAVITO_Blocked of type QUAVITOStatusCode. The text before the dot must
			// match the Java field exactly, including case, and the same pattern holds for every
			// constant getter below.
			get {
				// TransferLocalRef hands the local JNI reference from GetObjectValue over to
				// GetObject, which takes ownership of it, so the getter must not delete that
				// reference itself.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_Blocked.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_CertificateEncodingError']"
		[Register ("QUAVITO_CertificateEncodingError")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOCertificateEncodingError {
			// No managed field backs this property, so each access costs a JNI static field read
			// plus a wrapper lookup. Code that tests a status in a loop can read the property once
			// into a local.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_CertificateEncodingError.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_CertificateError']"
		[Register ("QUAVITO_CertificateError")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOCertificateError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_CertificateError.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_CertificateExpired']"
		[Register ("QUAVITO_CertificateExpired")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOCertificateExpired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_CertificateExpired.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_CertificateNotYetValid']"
		[Register ("QUAVITO_CertificateNotYetValid")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOCertificateNotYetValid {
			// The C# property name is free to change without touching Java, because only the
			// quoted field string and the Register name decide which Java constant this getter
			// binds.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_CertificateNotYetValid.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_CertificateParsingError']"
		[Register ("QUAVITO_CertificateParsingError")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOCertificateParsingError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_CertificateParsingError.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_Certificate_Mismatch']"
		[Register ("QUAVITO_Certificate_Mismatch")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOCertificateMismatch {
			// The Java field QUAVITO_Certificate_Mismatch keeps an underscore that the property
			// name drops. A typo in the quoted field string is not caught when the code is built;
			// it only surfaces as an exception when this getter first runs.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_Certificate_Mismatch.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_CertPathBuilderError']"
		[Register ("QUAVITO_CertPathBuilderError")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOCertPathBuilderError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_CertPathBuilderError.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_CertPathValidatorError']"
		[Register ("QUAVITO_CertPathValidatorError")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOCertPathValidatorError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_CertPathValidatorError.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_CertStoreError']"
		[Register ("QUAVITO_CertStoreError")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOCertStoreError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_CertStoreError.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_ConfigurationError']"
		[Register ("QUAVITO_ConfigurationError")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOConfigurationError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_ConfigurationError.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_Connection_Error']"
		[Register ("QUAVITO_Connection_Error")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOConnectionError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_Connection_Error.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_CRLError']"
		[Register ("QUAVITO_CRLError")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode TMXCRLError {
			// The property name uses a different prefix from its neighbours, but it still reads
			// QUAVITO_CRLError, because the quoted field string decides the constant. Callers find
			// it under TMXCRLError.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_CRLError.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_EndNotifier_NotFound']"
		[Register ("QUAVITO_EndNotifier_NotFound")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOEndNotifierNotFound {
			// Like the getters above, this builds a wrapper from a fresh local reference on each
			// call, so holding on to the returned object keeps its Java peer alive for as long as
			// the managed object lives.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_EndNotifier_NotFound.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_HostNotFound_Error']"
		[Register ("QUAVITO_HostNotFound_Error")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOHostNotFoundError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_HostNotFound_Error.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_HostVerification_Error']"
		[Register ("QUAVITO_HostVerification_Error")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOHostVerificationError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_HostVerification_Error.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_Internal_Error']"
		[Register ("QUAVITO_Internal_Error")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOInternalError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_Internal_Error.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_Interrupted_Error']"
		[Register ("QUAVITO_Interrupted_Error")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOInterruptedError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_Interrupted_Error.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_In_Quiet_Period']"
		[Register ("QUAVITO_In_Quiet_Period")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOInQuietPeriod {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_In_Quiet_Period.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_NetworkTimeout_Error']"
		[Register ("QUAVITO_NetworkTimeout_Error")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITONetworkTimeoutError {
			// Two timeout constants exist, NetworkTimeout here and ProfileTimeout further down. A
			// handler that means to catch any timeout has to test for both.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_NetworkTimeout_Error.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_NotYet']"
		[Register ("QUAVITO_NotYet")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITONotYet {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_NotYet.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_OK']"
		[Register ("QUAVITO_OK")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QuavitoOk {
			get {
				// This is the success code. QUAVITO_PartialProfile is a separate constant, so a
				// success check that compares only against this value treats a partial profile as
				// not OK.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_OK.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_PartialProfile']"
		[Register ("QUAVITO_PartialProfile")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOPartialProfile {
			get {
				// Kept distinct from QUAVITO_OK. Code that branches on status must decide on its own
				// whether partial data counts as usable.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_PartialProfile.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_ProfileTimeout_Error']"
		[Register ("QUAVITO_ProfileTimeout_Error")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOProfileTimeoutError {
			// This constant is distinct from QUAVITO_NetworkTimeout_Error, so switch or comparison
			// logic keyed on one will not match the other.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_ProfileTimeout_Error.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_StrongAuth_AlreadyRegistered']"
		[Register ("QUAVITO_StrongAuth_AlreadyRegistered")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOStrongAuthAlreadyRegistered {
			// The StrongAuth constants from here down form a separate group from the network and
			// certificate codes. Each one is still read through the same static-field path, with
			// no grouping on the Java side that this wrapper can see.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_StrongAuth_AlreadyRegistered.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_StrongAuth_Cancelled']"
		[Register ("QUAVITO_StrongAuth_Cancelled")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOStrongAuthCancelled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_StrongAuth_Cancelled.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_StrongAuth_Failed']"
		[Register ("QUAVITO_StrongAuth_Failed")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOStrongAuthFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_StrongAuth_Failed.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_StrongAuth_Unsupported']"
		[Register ("QUAVITO_StrongAuth_Unsupported")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOStrongAuthUnsupported {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_StrongAuth_Unsupported.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/field[@name='QUAVITO_StrongAuth_UserNotFound']"
		[Register ("QUAVITO_StrongAuth_UserNotFound")]
		public static global::Com.Quareren.Solvinia.QUAVITOStatusCode QUAVITOStrongAuthUserNotFound {
			get {
				// Under JNI rules, looking up a static field initializes the Java class if that
				// has not happened yet. The first read of any constant in this type can therefore
				// trigger the enum's static setup in Java.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (_members.StaticFields.GetObjectValue ("QUAVITO_StrongAuth_UserNotFound.Lcom/quareren/solvinia/QUAVITOStatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the base class_ref with this type's own JNI class handle, taken from _members.
		/// Code in this assembly that needs the Java class for QUAVITOStatusCode then gets this
		/// class rather than a base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Kept hidden from the debugger and IntelliSense because it is plumbing for the runtime
		/// rather than API for callers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning _members lets base-class code that works through JniPeerMembers resolve
			// methods and fields against com/quareren/solvinia/QUAVITOStatusCode instead of
			// java.lang.Enum.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and managed type
		/// that this wrapper binds. The type is sealed and registered with DoNotGenerateAcw, so no
		/// managed subclass or generated Java wrapper class stands between them.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reads the same handle as class_ref, so both always name the same Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Gives the managed type recorded in _members, which is typeof(QUAVITOStatusCode) from
			// its construction below.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject uses this constructor when it wraps a Java reference, and transfer says
		/// whether the handle is a local ref to take over, as in every call in this file. Because
		/// it is internal, code outside this assembly cannot create statuses and must get them from
		/// the static properties, ValueOf or Values.
		/// </summary>
		internal QUAVITOStatusCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This is the single lookup table for the Java class. The first argument is the JNI class
		/// name with slashes, and it must match the Register attribute on the class. As a static
		/// readonly field it is set when the type initializes, before any static property or method
		/// here runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/QUAVITOStatusCode", typeof (QUAVITOStatusCode));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/method[@name='getDesc' and count(parameter)=0]"
		public unsafe string Desc {
			// Register binds this getter to the Java method getDesc, which takes no arguments and
			// returns java.lang.String, matching the signature in __id.
			[Register ("getDesc", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDesc.()Ljava/lang/String;";
				// InvokeAbstractObjectMethod calls getDesc with virtual dispatch on the Java
				// object behind this instance. If a Java enum constant overrides getDesc with its
				// own body, that override is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and takes over the local
				// reference. A null return from Java becomes a null C# string, so callers should
				// not assume Desc is non-null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/quareren/solvinia/QUAVITOStatusCode;", "")]
		public static unsafe global::Com.Quareren.Solvinia.QUAVITOStatusCode ValueOf (string p0)
		{
			// NewString creates a Java string local reference that this method owns. A null name
			// reaches Java as null, and Java's Enum.valueOf rejects a null name by throwing
			// NullPointerException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One argument slot on the stack is enough, because valueOf takes a single
				// parameter and the slot only needs to live for the duration of this call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java enum valueOf matches the exact, case-sensitive Java constant name. For
				// example "QUAVITO_OK" works, but "QuavitoOk", the C# property name, does not. An unknown
				// name makes Java throw IllegalArgumentException, which reaches managed code as a
				// Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/quareren/solvinia/QUAVITOStatusCode;", __args);
				// On success, Java returns the same enum constant that the matching static
				// property reads, wrapped here the same way through GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStatusCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws. Repeated failed lookups therefore do not
				// build up local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOStatusCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/quareren/solvinia/QUAVITOStatusCode;", "")]
		public static unsafe global::Com.Quareren.Solvinia.QUAVITOStatusCode[] Values ()
		{
			// Java's values() returns a new array on every call, in the enum's declaration order,
			// so the order need not follow the order of the properties in this file.
			const string __id = "values.()[Lcom/quareren/solvinia/QUAVITOStatusCode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new managed array of wrappers and releases the
			// local reference. Changing the returned C# array affects neither Java nor later calls
			// to Values.
			return (global::Com.Quareren.Solvinia.QUAVITOStatusCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quareren.Solvinia.QUAVITOStatusCode));
		}

	}
}
