/*
 * Wraps a Java enum so .NET code can use two of its constants, Disable and DownloadOnInit, and
 * convert values to and from it. Each constant property reads the matching static field of the
 * Java enum and wraps the object returned. ValueOf and Values call static Java methods and wrap
 * their results the same way. All lookups go through the shared _members table. The class is
 * sealed and has only an internal wrapping constructor, so instances come from Java rather than
 * from new.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk
{
	/// <summary>
	/// <para>Represents the mode that downloads UI assets, such as Tarsus.js, once initialized.</para>
	/// </summary>
	/// <java-name>
	/// com/ts/mobile/sdk/UIAssetsDownloadMode
	/// </java-name>
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/UIAssetsDownloadMode", DoNotGenerateAcw=true)]
	public sealed partial class UIAssetsDownloadMode : global::Java.Lang.Enum {

		/// <summary>
		/// <para>The <see cref="T/Com.TS.Mobile.Sdk.TSService" /> will not attempt to download any asset.</para>
		/// </summary>
		/// <java-name>
		/// Disable
		/// </java-name>
		[global::Android.Runtime.Register ("Disable")]
		public static global::Com.TS.Mobile.Sdk.UIAssetsDownloadMode Disable {
			// The static field is read again on every access, with no managed caching.
			// TransferLocalRef lets the wrapper take over the local reference that the read
			// returns.
			get {
				const string __id = "Disable.Lcom/ts/mobile/sdk/UIAssetsDownloadMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.UIAssetsDownloadMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>The <see cref="T/Com.TS.Mobile.Sdk.TSService" /> will download UI assets during the initializaton process.</para>
		/// </summary>
		/// <java-name>
		/// DownloadOnInit
		/// </java-name>
		[global::Android.Runtime.Register ("DownloadOnInit")]
		public static global::Com.TS.Mobile.Sdk.UIAssetsDownloadMode DownloadOnInit {
			// Same lookup as Disable, for the DownloadOnInit field.
			get {
				const string __id = "DownloadOnInit.Lcom/ts/mobile/sdk/UIAssetsDownloadMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.UIAssetsDownloadMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of the Java enum class, owned by the peer type in _members and never deleted
		/// by callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Follow designer/host conventions")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Table that resolves the __id strings of this class to Java field and method IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Follow designer/host conventions")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Follow designer/host conventions")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap existing Java enum objects; no public constructor exists.
		/// </summary>
		internal UIAssetsDownloadMode (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/UIAssetsDownloadMode;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.UIAssetsDownloadMode? ValueOf (global::Java.Lang.Integer? enumInt)
		{
			// The Integer goes to Java as its object reference, and the Java method decides which
			// constant the number maps to.
			const string __id = "valueOf.(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/UIAssetsDownloadMode;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enumInt);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.UIAssetsDownloadMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps enumInt reachable until the call returns, because only its handle was
				// placed in the argument array.
				GC.KeepAlive (enumInt);
			}
		}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/UIAssetsDownloadMode;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.UIAssetsDownloadMode? ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/ts/mobile/sdk/UIAssetsDownloadMode;";
			// Looks up a constant by name through a temporary Java string, which finally deletes
			// even if the Java call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.UIAssetsDownloadMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lcom/ts/mobile/sdk/UIAssetsDownloadMode;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.UIAssetsDownloadMode? []? Values ()
		{
			// values returns a Java array. GetArray builds a managed array of wrappers from it and
			// takes over the array's local reference.
			const string __id = "values.()[Lcom/ts/mobile/sdk/UIAssetsDownloadMode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.TS.Mobile.Sdk.UIAssetsDownloadMode?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.TS.Mobile.Sdk.UIAssetsDownloadMode));
		}

		/// <summary>
		/// Created on first use of the type and shared by both constant properties and all static
		/// methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/UIAssetsDownloadMode", typeof (UIAssetsDownloadMode));
	}
}
