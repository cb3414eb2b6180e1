/*
 * Exposes Java types from a mobile SDK package to .NET code through managed peer classes that
 * forward their calls over JNI. Three Java enums (log level, approval action, approval status)
 * become sealed classes. Their constants, valueOf and values read Java state on every call instead
 * of caching it. An abstract push request payload class works in both directions: managed
 * subclasses answer Java calls through registered native callbacks, and Java-created instances are
 * wrapped in an invoker class that calls back into Java. Each type owns one static member table,
 * keyed by its JNI class name, that resolves fields and methods from "name.signature" strings.
 */
using System;
using Android.Runtime;
using Com.TS.Mobile.Sdk;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {

	/// <summary>
	/// Concrete wrapper for Java objects whose declared type is the abstract
	/// JsonDataProcessingResult, so the binding runtime has a class it can instantiate when it is
	/// handed one. DoNotGenerateAcw stops a new Java class being emitted for it, because the Java
	/// class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/JsonDataProcessingResult", DoNotGenerateAcw=true)]
	internal class JsonDataProcessingResultInvoker : global::Com.TS.Mobile.Sdk.JsonDataProcessingResult {

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether the wrapper adopts
		/// the JNI reference and frees it later, or only borrows it.
		/// </summary>
		public JsonDataProcessingResultInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Uses the same Java class name as the abstract type but records the invoker as the
		/// managed type, and that is what ThresholdType above reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/JsonDataProcessingResult", typeof (JsonDataProcessingResultInvoker));
	}

	// java.lang.Enum
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/LogLevel", DoNotGenerateAcw=true)]
	public sealed class LogLevel : global::Java.Lang.Enum {

		/// <summary>
		/// Each read fetches the Java static field again and wraps it. TransferLocalRef hands the
		/// new local reference to the wrapper so it is released rather than leaked. The other
		/// constants below work the same way, so keep a value in a local variable when it is read
		/// often.
		/// </summary>
		[global::Android.Runtime.Register ("Critical")]
		public static global::Com.TS.Mobile.Sdk.LogLevel Critical {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.LogLevel> (_members.StaticFields.GetObjectValue ("Critical.Lcom/ts/mobile/sdk/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Debug")]
		public static global::Com.TS.Mobile.Sdk.LogLevel Debug {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.LogLevel> (_members.StaticFields.GetObjectValue ("Debug.Lcom/ts/mobile/sdk/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Error")]
		public static global::Com.TS.Mobile.Sdk.LogLevel Error {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.LogLevel> (_members.StaticFields.GetObjectValue ("Error.Lcom/ts/mobile/sdk/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Info")]
		public static global::Com.TS.Mobile.Sdk.LogLevel Info {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.LogLevel> (_members.StaticFields.GetObjectValue ("Info.Lcom/ts/mobile/sdk/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Off")]
		public static global::Com.TS.Mobile.Sdk.LogLevel Off {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.LogLevel> (_members.StaticFields.GetObjectValue ("Off.Lcom/ts/mobile/sdk/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Warning")]
		public static global::Com.TS.Mobile.Sdk.LogLevel Warning {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.LogLevel> (_members.StaticFields.GetObjectValue ("Warning.Lcom/ts/mobile/sdk/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle taken from the shared member table. The table owns this reference,
		/// so callers should not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType with an object's actual class to
		/// choose between virtual and non-virtual Java calls. This class is sealed, so no managed
		/// subclass can differ from the Java enum class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java constant. The constructor is not public, so managed code cannot
		/// create new enum values.
		/// </summary>
		internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Looks up a constant from a boxed Java integer. A null argument reaches Java as a null
		/// reference, and the Java side decides what happens for null or for a number that matches
		/// no constant.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/LogLevel;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.LogLevel ValueOf (global::Java.Lang.Integer enumInt)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enumInt == null ? IntPtr.Zero : ((global::Java.Lang.Object) enumInt).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/LogLevel;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Integer wrapper reachable until the Java call returns, so its
				// finalizer cannot release the handle in __args while Java is still using it.
				GC.KeepAlive (enumInt);
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/LogLevel;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.LogLevel ValueOf (string name)
		{
			// Copies the managed string into a new Java string local reference. It is passed as a
			// raw handle, so it has to be freed by hand.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/ts/mobile/sdk/LogLevel;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws.
				// Local references left behind on a long-running thread can fill the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/ts/mobile/sdk/LogLevel;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.LogLevel[] Values ()
		{
			// Calls the parameterless static values(), hence the null argument list. It converts
			// the returned Java array into a new managed array of wrappers and takes ownership of
			// the array's local reference.
			return (global::Com.TS.Mobile.Sdk.LogLevel[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/ts/mobile/sdk/LogLevel;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.TS.Mobile.Sdk.LogLevel));
		}

		/// <summary>
		/// Every lookup in this class goes through this table. The strings passed to it must match
		/// the Java field and method signatures exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/LogLevel", typeof (LogLevel));
	}

	// java.lang.Enum
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/MobileApprovalAction", DoNotGenerateAcw=true)]
	public sealed class MobileApprovalAction : global::Java.Lang.Enum {

		/// <summary>
		/// Uses the same on-demand pattern as LogLevel: both action constants are fetched from Java
		/// each time they are read.
		/// </summary>
		[global::Android.Runtime.Register ("Approve")]
		public static global::Com.TS.Mobile.Sdk.MobileApprovalAction Approve {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.MobileApprovalAction> (_members.StaticFields.GetObjectValue ("Approve.Lcom/ts/mobile/sdk/MobileApprovalAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Deny")]
		public static global::Com.TS.Mobile.Sdk.MobileApprovalAction Deny {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.MobileApprovalAction> (_members.StaticFields.GetObjectValue ("Deny.Lcom/ts/mobile/sdk/MobileApprovalAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		internal MobileApprovalAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// ValueOf and Values mirror LogLevel. Only the JNI signature strings change, and each one
		/// must name MobileApprovalAction as its return type.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/MobileApprovalAction;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.MobileApprovalAction ValueOf (global::Java.Lang.Integer enumInt)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enumInt == null ? IntPtr.Zero : ((global::Java.Lang.Object) enumInt).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/MobileApprovalAction;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.MobileApprovalAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The same reachability guard as in LogLevel.ValueOf.
				GC.KeepAlive (enumInt);
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/MobileApprovalAction;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.MobileApprovalAction ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/ts/mobile/sdk/MobileApprovalAction;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.MobileApprovalAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/ts/mobile/sdk/MobileApprovalAction;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.MobileApprovalAction[] Values ()
		{
			return (global::Com.TS.Mobile.Sdk.MobileApprovalAction[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/ts/mobile/sdk/MobileApprovalAction;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.TS.Mobile.Sdk.MobileApprovalAction));
		}

		/// <summary>
		/// The member table for the approval action enum. Its class name must match the Register
		/// attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/MobileApprovalAction", typeof (MobileApprovalAction));
	}

	// java.lang.Enum
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/MobileApprovalStatus", DoNotGenerateAcw=true)]
	public sealed class MobileApprovalStatus : global::Java.Lang.Enum {

		/// <summary>
		/// Each of the four status constants is read from its Java static field on every access, as
		/// in the other enums.
		/// </summary>
		[global::Android.Runtime.Register ("Approved")]
		public static global::Com.TS.Mobile.Sdk.MobileApprovalStatus Approved {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.MobileApprovalStatus> (_members.StaticFields.GetObjectValue ("Approved.Lcom/ts/mobile/sdk/MobileApprovalStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Denied")]
		public static global::Com.TS.Mobile.Sdk.MobileApprovalStatus Denied {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.MobileApprovalStatus> (_members.StaticFields.GetObjectValue ("Denied.Lcom/ts/mobile/sdk/MobileApprovalStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Expired")]
		public static global::Com.TS.Mobile.Sdk.MobileApprovalStatus Expired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.MobileApprovalStatus> (_members.StaticFields.GetObjectValue ("Expired.Lcom/ts/mobile/sdk/MobileApprovalStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Pending")]
		public static global::Com.TS.Mobile.Sdk.MobileApprovalStatus Pending {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.MobileApprovalStatus> (_members.StaticFields.GetObjectValue ("Pending.Lcom/ts/mobile/sdk/MobileApprovalStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		internal MobileApprovalStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Same lookup path as LogLevel.ValueOf, with the status enum's signature.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/MobileApprovalStatus;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.MobileApprovalStatus ValueOf (global::Java.Lang.Integer enumInt)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enumInt == null ? IntPtr.Zero : ((global::Java.Lang.Object) enumInt).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/MobileApprovalStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.MobileApprovalStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (enumInt);
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/MobileApprovalStatus;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.MobileApprovalStatus ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/ts/mobile/sdk/MobileApprovalStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.MobileApprovalStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string whether or not valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/ts/mobile/sdk/MobileApprovalStatus;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.MobileApprovalStatus[] Values ()
		{
			return (global::Com.TS.Mobile.Sdk.MobileApprovalStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/ts/mobile/sdk/MobileApprovalStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.TS.Mobile.Sdk.MobileApprovalStatus));
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/MobileApprovalStatus", typeof (MobileApprovalStatus));
	}

	/// <summary>
	/// Abstract payload that managed code can subclass. Java calls to body, source, ticket and
	/// userId reach the abstract methods through the static n_ callbacks. Instances created in Java
	/// are wrapped by the invoker class below.
	/// </summary>
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/MobileApprovePushRequestPayload", DoNotGenerateAcw=true)]
	public abstract class MobileApprovePushRequestPayload : global::Com.TS.Mobile.Sdk.PushRequestPayload {
		/// <summary>
		/// Cached delegate for the body callback. GetBodyHandler creates it on first request and
		/// reuses it afterwards.
		/// </summary>
		static Delegate cb_body;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Body names this handler, and that is how the runtime finds it
		/// when it binds the Java native method. Nothing in this class calls it directly.
		/// </summary>
		static Delegate GetBodyHandler ()
		{
			if (cb_body == null)
				cb_body = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Body);
			return cb_body;
		}

		/// <summary>
		/// Runs when Java calls body() on an object backed by a managed subclass. DoNotTransfer is
		/// used because the this reference belongs to the JNI call frame. The managed result is
		/// copied into a new Java string, which is returned to Java.
		/// </summary>
		static IntPtr n_Body (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload __this = global::Java.Lang.Object.GetObject<Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Body ());
		}
#pragma warning restore 0169

		static Delegate cb_source;
#pragma warning disable 0169
		static Delegate GetSourceHandler ()
		{
			if (cb_source == null)
				cb_source = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Source);
			return cb_source;
		}

		/// <summary>
		/// Follows the same path as n_Body, for source(). The ticket and userId callbacks below
		/// repeat it.
		/// </summary>
		static IntPtr n_Source (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload __this = global::Java.Lang.Object.GetObject<Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Source ());
		}
#pragma warning restore 0169

		static Delegate cb_ticket;
#pragma warning disable 0169
		static Delegate GetTicketHandler ()
		{
			if (cb_ticket == null)
				cb_ticket = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Ticket);
			return cb_ticket;
		}

		static IntPtr n_Ticket (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload __this = global::Java.Lang.Object.GetObject<Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Ticket ());
		}
#pragma warning restore 0169

		static Delegate cb_userId;
#pragma warning disable 0169
		static Delegate GetUserIdHandler ()
		{
			if (cb_userId == null)
				cb_userId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_UserId);
			return cb_userId;
		}

		static IntPtr n_UserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload __this = global::Java.Lang.Object.GetObject<Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UserId ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed subclasses override this method. The Register attribute ties the Java name and
		/// signature to GetBodyHandler, so Java calls land in the override. Source, Ticket and
		/// UserId are wired the same way.
		/// </summary>
		[global::Android.Runtime.Register ("body", "()Ljava/lang/String;", "GetBodyHandler")]
		public abstract string Body ();

		[global::Android.Runtime.Register ("source", "()Ljava/lang/String;", "GetSourceHandler")]
		public abstract string Source ();

		[global::Android.Runtime.Register ("ticket", "()Ljava/lang/String;", "GetTicketHandler")]
		public abstract string Ticket ();

		[global::Android.Runtime.Register ("userId", "()Ljava/lang/String;", "GetUserIdHandler")]
		public abstract string UserId ();

		[global::Android.Runtime.Register ("__tarsusInterfaceName")]
		public static string TarsusInterfaceName {
			get {
				// The value lives only in the Java static field. Each get makes a JNI call and
				// returns a new managed string.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("__tarsusInterfaceName.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter creates a temporary Java string, stores it in the field, then frees
				// its own local reference. The Java field keeps the string object alive.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("__tarsusInterfaceName.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The invoker uses it through its
		/// own constructor.
		/// </summary>
		protected MobileApprovePushRequestPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object for a new managed instance.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MobileApprovePushRequestPayload () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this managed peer is
			// being made for it, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets the runtime pick the Java class that matches the actual managed
				// subclass, so Java calls on the new object come back to its overrides. SetHandle
				// binds the object before FinishCreateInstance, which needs that handle to
				// complete construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Builds a payload from a JSON object through a Java static factory. A null payload goes
		/// to Java as a null reference. The declared type is abstract, so the returned object
		/// arrives wrapped in a concrete managed class such as the invoker.
		/// </summary>
		[global::Android.Runtime.Register ("createWithJsonPayload", "(Lorg/json/JSONObject;)Lcom/ts/mobile/sdk/MobileApprovePushRequestPayload;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload CreateWithJsonPayload (global::Org.Json.JSONObject? payload)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (payload == null ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createWithJsonPayload.(Lorg/json/JSONObject;)Lcom/ts/mobile/sdk/MobileApprovePushRequestPayload;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the JSON wrapper and its handle alive until the factory returns.
				GC.KeepAlive (payload);
			}
		}

		[global::Android.Runtime.Register ("createWithUserId", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/MobileApprovePushRequestPayload;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload CreateWithUserId (string? userId)
		{
			// Copies the user id into a temporary Java string, which finally releases whether or
			// not the factory throws.
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createWithUserId.(Ljava/lang/String;)Lcom/ts/mobile/sdk/MobileApprovePushRequestPayload;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		[global::Android.Runtime.Register ("createWithUserTicket", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/MobileApprovePushRequestPayload;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload CreateWithUserTicket (string? ticket)
		{
			// Same pattern as CreateWithUserId, but calls the ticket-based factory.
			IntPtr native_ticket = JNIEnv.NewString (ticket);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ticket);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createWithUserTicket.(Ljava/lang/String;)Lcom/ts/mobile/sdk/MobileApprovePushRequestPayload;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_ticket);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/MobileApprovePushRequestPayload", typeof (MobileApprovePushRequestPayload));
	}

	/// <summary>
	/// Concrete wrapper for Java-created payload objects. Each abstract method is implemented by
	/// calling the Java method of the same name on the wrapped object.
	/// </summary>
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/MobileApprovePushRequestPayload", DoNotGenerateAcw=true)]
	internal class MobileApprovePushRequestPayloadInvoker : global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload {

		public MobileApprovePushRequestPayloadInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable 0169

		[global::Android.Runtime.Register ("body", "()Ljava/lang/String;", "GetBodyHandler")]
		public override unsafe string Body ()
		{
			const string __id = "body.()Ljava/lang/String;";
			try {
				// InvokeAbstractObjectMethod dispatches virtually on the Java object, so the Java
				// class's own body() runs. The result handle is converted to a managed string, and
				// its local reference is released.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The null-forgiving operator only silences nullable warnings. If Java returns
				// null, the caller receives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("source", "()Ljava/lang/String;", "GetSourceHandler")]
		public override unsafe string Source ()
		{
			const string __id = "source.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("ticket", "()Ljava/lang/String;", "GetTicketHandler")]
		public override unsafe string Ticket ()
		{
			const string __id = "ticket.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("userId", "()Ljava/lang/String;", "GetUserIdHandler")]
		public override unsafe string UserId ()
		{
			const string __id = "userId.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Title is declared on the base payload type. Implementing it here as well makes calls on
		/// wrapped objects reach the Java title() method.
		/// </summary>
		[global::Android.Runtime.Register ("title", "()Ljava/lang/String;", "GetTitleHandler")]
		public override unsafe string Title ()
		{
			const string __id = "title.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

#pragma warning restore 0169

		/// <summary>
		/// Uses the same Java class name as the abstract payload but lists the invoker as the
		/// managed type, so ThresholdType above reports the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/MobileApprovePushRequestPayload", typeof (MobileApprovePushRequestPayloadInvoker));
	}
}
