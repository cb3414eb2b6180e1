/*
 * Lets managed code use a Java object that implements the BridgeConfig interface through its
 * getter and setter pairs, and lets Java call getters and setters on a managed IBridgeConfig
 * implementation. The constructor checks that the incoming handle is an instance of that interface
 * and keeps a global reference to the object's concrete Java class. Each property looks up its JNI
 * method ID against that class on first use, caches the ID on the instance, and calls it on
 * Handle, converting strings and maps to local references that are released once the call returns.
 * The static n_ callbacks work the other way: they find the managed peer for a native pointer and
 * forward to the matching interface property. Dispose releases the class reference, so no property
 * may run after it.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model {
	[global::Android.Runtime.Register ("com/quarevo/dps/mobile/sdk/bridge/model/BridgeConfig", DoNotGenerateAcw=true)]
	internal partial class IBridgeConfigInvoker : global::Java.Lang.Object, global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig {
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not the interface;
		/// every GetMethodID call below resolves against it, and Dispose deletes it and resets it
		/// to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Binds the Java interface name to this managed type; the interface class handle and
		/// ThresholdType are both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quarevo/dps/mobile/sdk/bridge/model/BridgeConfig", typeof (IBridgeConfigInvoker));

		/// <summary>
		/// Handle of the Java interface class itself, used by Validate for the instance check;
		/// class_ref instead holds the concrete class of one particular object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class, so base-class member lookups go through the same class that
		/// the property method IDs come from.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The new modifier hides the inherited static GetObject; this version returns an existing
		/// or new managed wrapper typed as IBridgeConfig for the given handle and ownership mode.
		/// </summary>
		public static new global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, before the base constructor sees the handle, so
		/// an object that does not implement the interface throws InvalidCastException, with its
		/// actual Java class name in the message, before any wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quarevo.dps.mobile.sdk.bridge.model.BridgeConfig"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference only while it is nonzero and then zeroes it, so a
		/// second Dispose call never deletes it twice; the base call then deals with the instance
		/// handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		/// it is promoted to a global reference for the lifetime of this wrapper and the local one
		/// is deleted at once to free its slot in the local reference table.
		/// </summary>
		public IBridgeConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Callback delegate, created on the first request and reused after that; the same pattern
		/// is repeated for every getter and setter below.
		/// </summary>
		static Delegate? cb_getAppData;

		static Delegate GetGetAppDataHandler ()
		{
			if (cb_getAppData == null)
				cb_getAppData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppData);
			return cb_getAppData;
		}

		/// <summary>
		/// Called from Java: the native pointer is borrowed from the caller, so DoNotTransfer
		/// leaves its ownership with Java. The managed AppData map is turned into a new local
		/// reference that becomes the return value, and Java owns it from then on.
		/// </summary>
		static IntPtr n_GetAppData (IntPtr jnienv, IntPtr native__this)
		{
			// The null-forgiving operator only silences the nullable warning; it adds no runtime
			// check.
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaDictionary<string, System.Collections.Generic.IDictionary<string, string>>.ToLocalJniHandle (__this.AppData);
		}

		static Delegate? cb_setAppData_Ljava_util_Map_;

		static Delegate GetSetAppData_Ljava_util_Map_Handler ()
		{
			if (cb_setAppData_Ljava_util_Map_ == null)
				cb_setAppData_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppData_Ljava_util_Map_);
			return cb_setAppData_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts the incoming Java map with DoNotTransfer because the argument reference belongs
		/// to the calling Java frame and must not be released here.
		/// </summary>
		static void n_SetAppData_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, string>> value = global::Android.Runtime.JavaDictionary<string, System.Collections.Generic.IDictionary<string, string>>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.AppData = value;
		}
		/// <summary>
		/// Per-instance method ID caches; zero means not yet looked up. They are filled lazily
		/// against class_ref the first time the matching accessor runs.
		/// </summary>
		IntPtr id_getAppData;
		IntPtr id_setAppData_Ljava_util_Map_;
		/// <summary>
		/// Maps each string key to an inner map of string keys and values; the JNI signatures use
		/// the raw java.util.Map type for both getter and setter.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, string>> AppData {
			get {
				if (id_getAppData == IntPtr.Zero)
					id_getAppData = JNIEnv.GetMethodID (class_ref, "getAppData", "()Ljava/util/Map;");
				// TransferLocalRef hands the returned local reference to the conversion, which
				// takes it over, so the getter leaves no local reference behind.
				return global::Android.Runtime.JavaDictionary<string, System.Collections.Generic.IDictionary<string, string>>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAppData), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setAppData_Ljava_util_Map_ == IntPtr.Zero)
					id_setAppData_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAppData", "(Ljava/util/Map;)V");
				// Creates a local reference for the map so it can be passed to Java; it is deleted
				// right after the call, which only releases this reference and not the Java map it
				// points to.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, System.Collections.Generic.IDictionary<string, string>>.ToLocalJniHandle (value);
				// JNI takes arguments as an array of JValue; one stack-allocated slot is enough
				// for a single-argument setter and needs no heap allocation or freeing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setAppData_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getAppName;

		static Delegate GetGetAppNameHandler ()
		{
			if (cb_getAppName == null)
				cb_getAppName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppName);
			return cb_getAppName;
		}

		/// <summary>
		/// Returns a newly created Java string for the managed AppName; as with the map getter, the
		/// Java caller receives and owns that local reference.
		/// </summary>
		static IntPtr n_GetAppName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AppName);
		}

		static Delegate? cb_setAppName_Ljava_lang_String_;

		static Delegate GetSetAppName_Ljava_lang_String_Handler ()
		{
			if (cb_setAppName_Ljava_lang_String_ == null)
				cb_setAppName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppName_Ljava_lang_String_);
			return cb_setAppName_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument without taking ownership, then assigns it to the managed
		/// property.
		/// </summary>
		static void n_SetAppName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.AppName = value;
		}
		IntPtr id_getAppName;
		IntPtr id_setAppName_Ljava_lang_String_;
		public unsafe string AppName {
			get {
				if (id_getAppName == IntPtr.Zero)
					id_getAppName = JNIEnv.GetMethodID (class_ref, "getAppName", "()Ljava/lang/String;");
				// A null Java result passes through as null despite the non-nullable string type,
				// since the trailing operator adds no check.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppName), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setAppName_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppName", "(Ljava/lang/String;)V");
				// NewString copies the managed string into a new Java string whose local reference
				// is released once setAppName returns.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setAppName_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getBgColor;

		static Delegate GetGetBgColorHandler ()
		{
			if (cb_getBgColor == null)
				cb_getBgColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBgColor);
			return cb_getBgColor;
		}

		/// <summary>
		/// Same Java-to-managed getter pattern as AppName, for BgColor.
		/// </summary>
		static IntPtr n_GetBgColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BgColor);
		}

		static Delegate? cb_setBgColor_Ljava_lang_String_;

		static Delegate GetSetBgColor_Ljava_lang_String_Handler ()
		{
			if (cb_setBgColor_Ljava_lang_String_ == null)
				cb_setBgColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBgColor_Ljava_lang_String_);
			return cb_setBgColor_Ljava_lang_String_;
		}

		static void n_SetBgColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.BgColor = value;
		}
		IntPtr id_getBgColor;
		IntPtr id_setBgColor_Ljava_lang_String_;
		/// <summary>
		/// BgColor is handled as a plain Java string, with no conversion or format check on either
		/// side.
		/// </summary>
		public unsafe string BgColor {
			get {
				if (id_getBgColor == IntPtr.Zero)
					id_getBgColor = JNIEnv.GetMethodID (class_ref, "getBgColor", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBgColor), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setBgColor_Ljava_lang_String_ == IntPtr.Zero)
					id_setBgColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBgColor", "(Ljava/lang/String;)V");
				// The temporary Java string is deleted after the call so that repeated sets do not
				// fill up the local reference table while control stays in managed code.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setBgColor_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getIcon;

		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIcon);
			return cb_getIcon;
		}

		/// <summary>
		/// Forwards a Java getIcon call to the managed Icon property and returns a new Java string.
		/// </summary>
		static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Icon);
		}

		static Delegate? cb_setIcon_Ljava_lang_String_;

		static Delegate GetSetIcon_Ljava_lang_String_Handler ()
		{
			if (cb_setIcon_Ljava_lang_String_ == null)
				cb_setIcon_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIcon_Ljava_lang_String_);
			return cb_setIcon_Ljava_lang_String_;
		}

		static void n_SetIcon_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.Icon = value;
		}
		IntPtr id_getIcon;
		IntPtr id_setIcon_Ljava_lang_String_;
		/// <summary>
		/// Icon follows the same lazy method-ID lookup and local-reference handling as the other
		/// string properties.
		/// </summary>
		public unsafe string Icon {
			get {
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIcon), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setIcon_Ljava_lang_String_ == IntPtr.Zero)
					id_setIcon_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIcon", "(Ljava/lang/String;)V");
				// Converts the value to a Java string, passes it in a one-slot argument array, and
				// frees the local reference afterwards.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setIcon_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getLoaderColor;

		static Delegate GetGetLoaderColorHandler ()
		{
			if (cb_getLoaderColor == null)
				cb_getLoaderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoaderColor);
			return cb_getLoaderColor;
		}

		/// <summary>
		/// Forwards a Java getLoaderColor call to the managed LoaderColor property.
		/// </summary>
		static IntPtr n_GetLoaderColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LoaderColor);
		}

		static Delegate? cb_setLoaderColor_Ljava_lang_String_;

		static Delegate GetSetLoaderColor_Ljava_lang_String_Handler ()
		{
			if (cb_setLoaderColor_Ljava_lang_String_ == null)
				cb_setLoaderColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLoaderColor_Ljava_lang_String_);
			return cb_setLoaderColor_Ljava_lang_String_;
		}

		static void n_SetLoaderColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.LoaderColor = value;
		}
		IntPtr id_getLoaderColor;
		IntPtr id_setLoaderColor_Ljava_lang_String_;
		/// <summary>
		/// LoaderColor uses the getLoaderColor and setLoaderColor string accessors.
		/// </summary>
		public unsafe string LoaderColor {
			get {
				if (id_getLoaderColor == IntPtr.Zero)
					id_getLoaderColor = JNIEnv.GetMethodID (class_ref, "getLoaderColor", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLoaderColor), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setLoaderColor_Ljava_lang_String_ == IntPtr.Zero)
					id_setLoaderColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLoaderColor", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setLoaderColor_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The callback type here uses the Z marshal form, so the boolean result goes back to Java
		/// by value with no reference to create.
		/// </summary>
		static Delegate? cb_getPreCacheContacts;

		static Delegate GetGetPreCacheContactsHandler ()
		{
			if (cb_getPreCacheContacts == null)
				cb_getPreCacheContacts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetPreCacheContacts);
			return cb_getPreCacheContacts;
		}

		static bool n_GetPreCacheContacts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PreCacheContacts;
		}

		static Delegate? cb_setPreCacheContacts_Z;

		static Delegate GetSetPreCacheContacts_ZHandler ()
		{
			if (cb_setPreCacheContacts_Z == null)
				cb_setPreCacheContacts_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPreCacheContacts_Z);
			return cb_setPreCacheContacts_Z;
		}

		/// <summary>
		/// The boolean arrives directly as a parameter, so there is no handle to convert or
		/// release.
		/// </summary>
		static void n_SetPreCacheContacts_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PreCacheContacts = value;
		}
		IntPtr id_getPreCacheContacts;
		IntPtr id_setPreCacheContacts_Z;
		/// <summary>
		/// The JNI signatures use Z, the Java boolean type, for both accessors.
		/// </summary>
		public unsafe bool PreCacheContacts {
			get {
				if (id_getPreCacheContacts == IntPtr.Zero)
					id_getPreCacheContacts = JNIEnv.GetMethodID (class_ref, "getPreCacheContacts", "()Z");
				// CallBooleanMethod returns the value directly, so there is no TransferLocalRef
				// step as in the object-returning getters.
				return JNIEnv.CallBooleanMethod (Handle, id_getPreCacheContacts);
			}
			set {
				if (id_setPreCacheContacts_Z == IntPtr.Zero)
					id_setPreCacheContacts_Z = JNIEnv.GetMethodID (class_ref, "setPreCacheContacts", "(Z)V");
				// The boolean is stored by value in the JValue slot, which is why this setter,
				// unlike the string setters, has no DeleteLocalRef.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setPreCacheContacts_Z, __args);
			}
		}

		static Delegate? cb_getText;

		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// Forwards a Java getText call to the managed Text property and returns a new Java string
		/// that the caller owns.
		/// </summary>
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Text);
		}

		static Delegate? cb_setText_Ljava_lang_String_;

		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the borrowed string argument and assigns it to the managed Text property.
		/// </summary>
		static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.Text = value;
		}
		IntPtr id_getText;
		IntPtr id_setText_Ljava_lang_String_;
		/// <summary>
		/// Text follows the same lazy lookup and call sequence as the other string properties; both
		/// method IDs stay zero until first use.
		/// </summary>
		public unsafe string Text {
			get {
				if (id_getText == IntPtr.Zero)
					id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getText), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setText_Ljava_lang_String_ == IntPtr.Zero)
					id_setText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/lang/String;)V");
				// The local string reference must outlive the CallVoidMethod call and is released
				// only after it returns.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setText_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getTextColor;

		static Delegate GetGetTextColorHandler ()
		{
			if (cb_getTextColor == null)
				cb_getTextColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTextColor);
			return cb_getTextColor;
		}

		/// <summary>
		/// Forwards a Java getTextColor call to the managed TextColor property.
		/// </summary>
		static IntPtr n_GetTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TextColor);
		}

		static Delegate? cb_setTextColor_Ljava_lang_String_;

		static Delegate GetSetTextColor_Ljava_lang_String_Handler ()
		{
			if (cb_setTextColor_Ljava_lang_String_ == null)
				cb_setTextColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTextColor_Ljava_lang_String_);
			return cb_setTextColor_Ljava_lang_String_;
		}

		static void n_SetTextColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.TextColor = value;
		}
		IntPtr id_getTextColor;
		IntPtr id_setTextColor_Ljava_lang_String_;
		/// <summary>
		/// TextColor is passed as an unchecked string, like BgColor and LoaderColor.
		/// </summary>
		public unsafe string TextColor {
			get {
				if (id_getTextColor == IntPtr.Zero)
					id_getTextColor = JNIEnv.GetMethodID (class_ref, "getTextColor", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTextColor), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setTextColor_Ljava_lang_String_ == IntPtr.Zero)
					id_setTextColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTextColor", "(Ljava/lang/String;)V");
				// Creates the temporary Java string, passes it to setTextColor, then deletes the
				// local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setTextColor_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getUrl;

		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// Forwards a Java getUrl call to the managed Url property, returning a new Java string.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Url);
		}

		static Delegate? cb_setUrl_Ljava_lang_String_;

		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ == null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string without taking ownership and assigns it to the managed
		/// Url property.
		/// </summary>
		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.Url = value;
		}
		IntPtr id_getUrl;
		IntPtr id_setUrl_Ljava_lang_String_;
		/// <summary>
		/// Url is stored and returned as a plain string; nothing on either side parses or validates
		/// it.
		/// </summary>
		public unsafe string Url {
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;");
				// As in the other getters, the returned local reference is taken over and freed by
				// the string conversion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUrl", "(Ljava/lang/String;)V");
				// Same setter sequence as the other string properties: convert to a Java string,
				// call through the cached method ID, delete the local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setUrl_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
