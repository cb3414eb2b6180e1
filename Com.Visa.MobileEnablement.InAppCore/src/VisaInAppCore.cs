#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Visa.MobileEnablement.InAppCore {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppConfig']"
	[global::Android.Runtime.Register ("com/visa/mobileEnablement/inAppCore/VisaInAppConfig", DoNotGenerateAcw=true)]
	public sealed partial class VisaInAppConfig : global::Java.Lang.Object {
		/// <summary>
		/// One cache per Java class, keyed by the JNI class name. It holds the class reference and
		/// the method and field IDs looked up by the __id strings below, so each ID is resolved
		/// once rather than on every call. The typeof argument ties the Java class to this managed
		/// type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/visa/mobileEnablement/inAppCore/VisaInAppConfig", typeof (VisaInAppConfig));

		/// <summary>
		/// Raw JNI handle of the Java class taken from the peer-member cache. The "new" modifier
		/// hides the base class's member of the same name, so code that asks this type for its
		/// class gets this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Java.Lang.Object reads this override to find the cache above, so members inherited from
		/// the base class also resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calls into the static constructor which calls 'GetFieldsAndMethodsForType', which is annotated with " +
			"'DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.PublicMethods'. However, the exact type of " +
			"T and its base types are known, and Trimmer will infer that fields/methods are (or are not) kept as " +
			"applicable.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the runtime which Java class and managed
		/// type this wrapper declares. Both come from the same cache, so they always agree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calls into the static constructor which calls 'GetFieldsAndMethodsForType', which is annotated with " +
			"'DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.PublicMethods'. However, the exact type of " +
			"T and its base types are known, and Trimmer will infer that fields/methods are (or are not) kept as " +
			"applicable.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example the local
		/// references returned by GetObject calls in this file. The transfer value says whether the
		/// wrapper takes over that reference.
		/// </summary>
		internal VisaInAppConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppConfig']/constructor[@name='VisaInAppConfig' and count(parameter)=3 and parameter[1][@type='com.visa.mobileEnablement.inAppCore.VisaInAppEnvironment'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/visa/mobileEnablement/inAppCore/VisaInAppEnvironment;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe VisaInAppConfig (global::Com.Visa.MobileEnablement.InAppCore.VisaInAppEnvironment? environment, string? appId, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? otherInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs with a null handle, so Handle is normally still zero here.
			// If a Java peer is already bound, the constructor returns early so that no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a JNI local reference to a Java string holding appId. The finally block
			// deletes it, because local references count against a limited per-thread table.
			IntPtr native_appId = Android.Runtime.JNIEnv.NewString (appId);
			// Turns the .NET dictionary into a Java Map and returns a local reference to it. Like
			// the string, it is released in the finally block whether the construction succeeds or
			// throws.
			IntPtr native_otherInfo = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (otherInfo);
			// The try begins only after both conversions have succeeded. If the map conversion
			// throws, the string reference made just above is not deleted by this finally block.
			try {
				const string __id = "(Lcom/visa/mobileEnablement/inAppCore/VisaInAppEnvironment;Ljava/lang/String;Ljava/util/Map;)V";
				var __args = stackalloc JniArgumentValue [3];
				// A null environment is passed to Java as a null reference (IntPtr.Zero).
				// Otherwise the cast to Java.Lang.Object gives access to the wrapper's handle.
				__args [0] = new JniArgumentValue (environment == null ? IntPtr.Zero : ((global::Java.Lang.Object) environment).Handle);
				__args [1] = new JniArgumentValue (native_appId);
				__args [2] = new JniArgumentValue (native_otherInfo);
				// StartCreateInstance passes the "(…)V" constructor signature and the runtime
				// type. It gets back a local reference to the new Java object, and that reference
				// is not yet owned by this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				// TransferLocalRef hands the local reference to this wrapper, which keeps its own
				// reference to the object. Handle must be set before FinishCreateInstance, which
				// needs this to point at the Java object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments. It must come after
				// SetHandle, and the argument handles must still be valid, which is why cleanup
				// waits for the finally block.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deletes the two argument references made before the try. The Java object now
				// holds whatever it kept from them, so the local references are no longer needed.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_appId);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_otherInfo);
				// Keeps the managed wrappers reachable until the Java call has returned. Without
				// this, a collection during the call could finalize a wrapper and release the Java
				// reference whose raw handle was passed in __args.
				global::System.GC.KeepAlive (environment);
				global::System.GC.KeepAlive (otherInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppConfig']/method[@name='getAppId' and count(parameter)=0"
		public unsafe string AppId {
			// The Register attribute on the getter maps this property to Java's getAppId, so the
			// Java name and signature sit on the accessor rather than on the property.
			[global::Android.Runtime.Register ("getAppId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAppId.()Ljava/lang/String;";
				// The call uses nonvirtual dispatch, so it always reaches this Java class's own
				// getAppId. No arguments are needed, so null is passed in place of an argument
				// array.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The trailing "!" only silences the nullable warning for the non-nullable string
				// type. If Java returns null, the caller still receives null. Component2 reads
				// through the same path but declares string?.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppConfig']/method[@name='getEnvironment' and count(parameter)=0"
		public unsafe global::Com.Visa.MobileEnablement.InAppCore.VisaInAppEnvironment? Environment {
			[global::Android.Runtime.Register ("getEnvironment", "()Lcom/visa/mobileEnablement/inAppCore/VisaInAppEnvironment;", "")]
			get {
				const string __id = "getEnvironment.()Lcom/visa/mobileEnablement/inAppCore/VisaInAppEnvironment;";
				// Same pattern as AppId: a nonvirtual call with no arguments that returns a local
				// reference to the enum constant.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject turns the local reference into a managed wrapper and takes ownership
				// of it. A null Java result comes back as null, which matches the nullable return
				// type.
				return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.InAppCore.VisaInAppEnvironment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppConfig']/method[@name='getOtherInfo' and count(parameter)=0"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? OtherInfo {
			[global::Android.Runtime.Register ("getOtherInfo", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getOtherInfo.()Ljava/util/Map;";
				// Reads the Java Map the config holds, using the same nonvirtual, no-argument call
				// as the other getters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Map reference as an IDictionary<string,
				// Java.Lang.Object> and takes ownership of the local reference.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppConfig']/method[@name='component1' and count(parameter)=0"
		[global::Android.Runtime.Register ("component1", "()Lcom/visa/mobileEnablement/inAppCore/VisaInAppEnvironment;", "")]
		public unsafe global::Com.Visa.MobileEnablement.InAppCore.VisaInAppEnvironment? Component1 ()
		{
			// component1 through component3 are the positional accessors of a Kotlin data class
			// and are numbered in the order of the constructor parameters. This one returns the
			// environment in the same way as the Environment property.
			const string __id = "component1.()Lcom/visa/mobileEnablement/inAppCore/VisaInAppEnvironment;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.InAppCore.VisaInAppEnvironment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppConfig']/method[@name='component2' and count(parameter)=0"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Positional accessor for the second constructor parameter, the app id. It is read
			// through the same path as AppId but declared string?, so callers here must handle a
			// null result.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppConfig']/method[@name='component3' and count(parameter)=0"
		[global::Android.Runtime.Register ("component3", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? Component3 ()
		{
			// Positional accessor for the third constructor parameter, the extra-values map. Its
			// result is converted in the same way as OtherInfo.
			const string __id = "component3.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppConfig']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.visa.mobileEnablement.inAppCore.VisaInAppEnvironment'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']"
		[global::Android.Runtime.Register ("copy", "(Lcom/visa/mobileEnablement/inAppCore/VisaInAppEnvironment;Ljava/lang/String;Ljava/util/Map;)Lcom/visa/mobileEnablement/inAppCore/VisaInAppConfig;", "")]
		public unsafe global::Com.Visa.MobileEnablement.InAppCore.VisaInAppConfig? Copy (global::Com.Visa.MobileEnablement.InAppCore.VisaInAppEnvironment? environment, string? appId, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? otherInfo)
		{
			// Calls Java's copy with three new values and returns a new config built from them.
			// Unlike the constructor, it does not reuse this wrapper; it wraps the Java object
			// that copy returns.
			const string __id = "copy.(Lcom/visa/mobileEnablement/inAppCore/VisaInAppEnvironment;Ljava/lang/String;Ljava/util/Map;)Lcom/visa/mobileEnablement/inAppCore/VisaInAppConfig;";
			// Argument conversion matches the constructor: a string reference and a Map reference,
			// both released in the finally block below.
			IntPtr native_appId = Android.Runtime.JNIEnv.NewString (appId);
			IntPtr native_otherInfo = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (otherInfo);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (environment == null ? IntPtr.Zero : ((global::Java.Lang.Object) environment).Handle);
				__args [1] = new JniArgumentValue (native_appId);
				__args [2] = new JniArgumentValue (native_otherInfo);
				// InvokeNonvirtualObjectMethod runs copy on this Java object and returns a local
				// reference to the result.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned config is wrapped through GetObject rather than the internal
				// constructor, so the runtime decides how the reference is wrapped.
				return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.InAppCore.VisaInAppConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the result has been wrapped, so deleting the argument references
				// cannot affect the returned object.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_appId);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_otherInfo);
				// As in the constructor, the wrappers passed as raw handles are kept alive until
				// copy has finished.
				global::System.GC.KeepAlive (environment);
				global::System.GC.KeepAlive (otherInfo);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppCore']"
	[global::Android.Runtime.Register ("com/visa/mobileEnablement/inAppCore/VisaInAppCore", DoNotGenerateAcw=true)]
	public sealed partial class VisaInAppCore : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member cache for the outer core class. Apart from the inherited members, this
		/// wrapper adds only construction; its callable operations live on the nested Companion.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/visa/mobileEnablement/inAppCore/VisaInAppCore", typeof (VisaInAppCore));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calls into the static constructor which calls 'GetFieldsAndMethodsForType', which is annotated with " +
			"'DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.PublicMethods'. However, the exact type of " +
			"T and its base types are known, and Trimmer will infer that fields/methods are (or are not) kept as " +
			"applicable.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calls into the static constructor which calls 'GetFieldsAndMethodsForType', which is annotated with " +
			"'DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.PublicMethods'. However, the exact type of " +
			"T and its base types are known, and Trimmer will infer that fields/methods are (or are not) kept as " +
			"applicable.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance of the core class when the runtime hands one back.
		/// </summary>
		internal VisaInAppCore (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppCore']/constructor[@name='VisaInAppCore' and count(parameter)=0"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VisaInAppCore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the config constructor when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
		
			try {
				// The "()V" constructor takes no arguments, so null is passed as the argument
				// array. The empty finally block has nothing to release, because no argument
				// references were created.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppCore']/class[@name='Companion']"
		[global::Android.Runtime.Register ("com/visa/mobileEnablement/inAppCore/VisaInAppCore$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Keyed by the nested JNI name with "$Companion", which is how the JVM names a nested
			/// class. Its method IDs are cached separately from the outer class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/visa/mobileEnablement/inAppCore/VisaInAppCore$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calls into the static constructor which calls 'GetFieldsAndMethodsForType', which is annotated with " +
				"'DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.PublicMethods'. However, the exact type of " +
				"T and its base types are known, and Trimmer will infer that fields/methods are (or are not) kept as " +
				"applicable.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calls into the static constructor which calls 'GetFieldsAndMethodsForType', which is annotated with " +
				"'DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.PublicMethods'. However, the exact type of " +
				"T and its base types are known, and Trimmer will infer that fields/methods are (or are not) kept as " +
				"applicable.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Lets the runtime wrap a Companion instance obtained from Java.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppCore']/class[@name='Companion']/constructor[@name='VisaInAppCore.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the other constructors if a Java peer is already bound.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The DefaultConstructorMarker parameter belongs to Kotlin's synthetic
					// constructor. A null marker is passed as a null Java reference.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
					// As in the other constructors, the new local reference is handed to this
					// wrapper before FinishCreateInstance runs.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Only the marker wrapper was passed as a raw handle, so it is the only thing
					// kept alive. No local references were created here, so none are deleted.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppCore']/class[@name='Companion']/method[@name='configure' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.visa.mobileEnablement.inAppCore.VisaInAppConfig']"
			[global::Android.Runtime.Register ("configure", "(Landroid/content/Context;Lcom/visa/mobileEnablement/inAppCore/VisaInAppConfig;)V", "")]
			public unsafe void Configure (global::Android.Content.Context? context, global::Com.Visa.MobileEnablement.InAppCore.VisaInAppConfig? config)
			{
				// configure returns void, so this method returns nothing. Any Java exception
				// raised during the call reaches the caller through the invoke below.
				const string __id = "configure.(Landroid/content/Context;Lcom/visa/mobileEnablement/inAppCore/VisaInAppConfig;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					// Each argument is checked for null on its own: a null context or a null
					// config becomes a null Java reference instead of a dereference on the .NET
					// side.
					__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// The config travels as its existing Java handle, so no conversion is done and
					// no local reference has to be deleted afterwards.
					__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
					// Calls configure on this Companion instance with nonvirtual dispatch, so the
					// call always goes to the Companion class's implementation.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps both wrappers alive until configure returns, so that neither raw
					// handle in __args is released while Java uses it.
					global::System.GC.KeepAlive (context);
					global::System.GC.KeepAlive (config);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppCore']/class[@name='Companion']/method[@name='isDeviceRegistrationSuccess' and count(parameter)=0"
			[global::Android.Runtime.Register ("isDeviceRegistrationSuccess", "()Lkotlinx/coroutines/flow/Flow;", "")]
			public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow? IsDeviceRegistrationSuccess ()
			{
				// The signature shows that isDeviceRegistrationSuccess takes no arguments and
				// returns a kotlinx.coroutines Flow. Values have to be collected from that Flow;
				// this call does not wait for any value.
				const string __id = "isDeviceRegistrationSuccess.()Lkotlinx/coroutines/flow/Flow;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned Java object as the IFlow interface binding and
				// takes ownership of its local reference. A null Java result becomes null.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppEnvironment']"
	[global::Android.Runtime.Register ("com/visa/mobileEnablement/inAppCore/VisaInAppEnvironment", DoNotGenerateAcw=true)]
	public sealed partial class VisaInAppEnvironment : global::Java.Lang.Enum {
		/// <summary>
		/// Peer-member cache for the enum. Here its StaticFields and StaticMethods are used,
		/// because the constants, valueOf and values are all static on the Java side.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/visa/mobileEnablement/inAppCore/VisaInAppEnvironment", typeof (VisaInAppEnvironment));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppEnvironment']/field[@name='Production']"
		[global::Android.Runtime.Register ("Production")]
		public static global::Com.Visa.MobileEnablement.InAppCore.VisaInAppEnvironment? Production {
			// Each read fetches the static field Production through JNI. The key combines the
			// field name with the enum's own type descriptor.
			get {
				const string __id = "Production.Lcom/visa/mobileEnablement/inAppCore/VisaInAppEnvironment;";
		
				// GetObjectValue returns a fresh local reference on every call, so repeated reads
				// each go through JNI.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps that reference. Two reads may return different wrapper objects, so compare
				// constants with Equals or by name rather than with reference equality.
				return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.InAppCore.VisaInAppEnvironment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppEnvironment']/field[@name='Sandbox']"
		[global::Android.Runtime.Register ("Sandbox")]
		public static global::Com.Visa.MobileEnablement.InAppCore.VisaInAppEnvironment? Sandbox {
			get {
				const string __id = "Sandbox.Lcom/visa/mobileEnablement/inAppCore/VisaInAppEnvironment;";
		
				// Same static-field read as Production, using the Sandbox key.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.InAppCore.VisaInAppEnvironment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle for the enum, hiding the one inherited from Java.Lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calls into the static constructor which calls 'GetFieldsAndMethodsForType', which is annotated with " +
			"'DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.PublicMethods'. However, the exact type of " +
			"T and its base types are known, and Trimmer will infer that fields/methods are (or are not) kept as " +
			"applicable.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calls into the static constructor which calls 'GetFieldsAndMethodsForType', which is annotated with " +
			"'DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.PublicMethods'. However, the exact type of " +
			"T and its base types are known, and Trimmer will infer that fields/methods are (or are not) kept as " +
			"applicable.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap enum constants returned from Java, for example
		/// by the Production and Sandbox getters, ValueOf and Values.
		/// </summary>
		internal VisaInAppEnvironment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppEnvironment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/visa/mobileEnablement/inAppCore/VisaInAppEnvironment;", "")]
		public static unsafe global::Com.Visa.MobileEnablement.InAppCore.VisaInAppEnvironment? ValueOf (string? value)
		{
			// Static call: there is no instance argument, and the method ID is resolved through
			// StaticMethods.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/visa/mobileEnablement/inAppCore/VisaInAppEnvironment;";
			// Java's Enum.valueOf needs an exact constant name. An unknown name makes Java throw
			// IllegalArgumentException, which reaches the caller.
			IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// InvokeObjectMethod on StaticMethods calls the static valueOf with the string as
				// its only argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Visa.MobileEnablement.InAppCore.VisaInAppEnvironment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The name string's local reference is deleted after the result has been wrapped,
				// whether valueOf returned or threw.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.inAppCore']/class[@name='VisaInAppEnvironment']/method[@name='values' and count(parameter)=0"
		[global::Android.Runtime.Register ("values", "()[Lcom/visa/mobileEnablement/inAppCore/VisaInAppEnvironment;", "")]
		public static unsafe global::Com.Visa.MobileEnablement.InAppCore.VisaInAppEnvironment?[]? Values ()
		{
			// Java's values() returns a new array of all the enum constants in declaration order.
			const string __id = "values.()[Lcom/visa/mobileEnablement/inAppCore/VisaInAppEnvironment;";
			// A static call with no arguments. The result is a local reference to a Java object
			// array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the Java array into a .NET array whose elements are wrapped as this
			// enum type, then casts it to the declared nullable array type. A null Java array
			// comes back as null.
			return (global::Com.Visa.MobileEnablement.InAppCore.VisaInAppEnvironment?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Visa.MobileEnablement.InAppCore.VisaInAppEnvironment));
		}
	}
}
#pragma warning restore 1591
