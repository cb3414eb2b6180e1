/*
 * Declares the managed view of a Java configuration object. Each property pairs a getter and a
 * setter that the Android runtime binds to the Java methods named in their Register attributes,
 * and the JNI signatures there fix the parameter and return types. Managed code reads and writes
 * the values through the Java object, and a Java implementation can call back into managed
 * handlers.
 */
namespace Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model;

/// <summary>
/// The first argument is the Java type name in slash form. The third names the invoker type the
/// runtime uses to wrap a Java object of this type when that object is passed into managed code.
/// </summary>
[global::Android.Runtime.Register ("com/quarevo/dps/mobile/sdk/bridge/model/BridgeConfig", "", "Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker")]
public interface IBridgeConfig : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// JNI signatures erase generics, so only java.util.Map appears in the signature. The nested
	/// string-to-string dictionaries come from the managed type alone, and the value may be null.
	/// </summary>
	global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>? AppData {
		// The handler string must match a static method on IBridgeConfigInvoker in the
		// SynoVo.Android assembly; the runtime finds it by name when registering the native
		// method.
		[global::Android.Runtime.Register ("getAppData", "()Ljava/util/Map;", "GetGetAppDataHandler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		get;
		// (Ljava/util/Map;)V means the setter takes one Map and returns nothing. As with the other
		// setters, the handler name embeds the parameter type.
		[global::Android.Runtime.Register ("setAppData", "(Ljava/util/Map;)V", "GetSetAppData_Ljava_util_Map_Handler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		set;
	}

	/// <summary>
	/// The string properties are nullable because a Java String reference can be null. Their
	/// getters use ()Ljava/lang/String; and their setters use (Ljava/lang/String;)V.
	/// </summary>
	string? AppName {
		[global::Android.Runtime.Register ("getAppName", "()Ljava/lang/String;", "GetGetAppNameHandler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		get;
		[global::Android.Runtime.Register ("setAppName", "(Ljava/lang/String;)V", "GetSetAppName_Ljava_lang_String_Handler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		set;
	}

	string? BgColor {
		[global::Android.Runtime.Register ("getBgColor", "()Ljava/lang/String;", "GetGetBgColorHandler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		get;
		[global::Android.Runtime.Register ("setBgColor", "(Ljava/lang/String;)V", "GetSetBgColor_Ljava_lang_String_Handler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		set;
	}

	string? Icon {
		[global::Android.Runtime.Register ("getIcon", "()Ljava/lang/String;", "GetGetIconHandler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		get;
		[global::Android.Runtime.Register ("setIcon", "(Ljava/lang/String;)V", "GetSetIcon_Ljava_lang_String_Handler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		set;
	}

	string? LoaderColor {
		[global::Android.Runtime.Register ("getLoaderColor", "()Ljava/lang/String;", "GetGetLoaderColorHandler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		get;
		[global::Android.Runtime.Register ("setLoaderColor", "(Ljava/lang/String;)V", "GetSetLoaderColor_Ljava_lang_String_Handler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		set;
	}

	/// <summary>
	/// Z in these signatures is the Java primitive boolean, which cannot be null, so this is the
	/// only property declared as a non-nullable value type.
	/// </summary>
	bool PreCacheContacts {
		[global::Android.Runtime.Register ("getPreCacheContacts", "()Z", "GetGetPreCacheContactsHandler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		get;
		[global::Android.Runtime.Register ("setPreCacheContacts", "(Z)V", "GetSetPreCacheContacts_ZHandler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		set;
	}

	string? Text {
		[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		get;
		[global::Android.Runtime.Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		set;
	}

	string? TextColor {
		[global::Android.Runtime.Register ("getTextColor", "()Ljava/lang/String;", "GetGetTextColorHandler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		get;
		[global::Android.Runtime.Register ("setTextColor", "(Ljava/lang/String;)V", "GetSetTextColor_Ljava_lang_String_Handler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		set;
	}

	string? Url {
		[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		get;
		[global::Android.Runtime.Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler:Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model.IBridgeConfigInvoker, SynoVo.Android")]
		set;
	}

}
