/*
 * Binds a Java interface with two methods, each taking a nullable string and returning nothing,
 * reached through an invoker type.
 */
namespace Com.Quarevo.Dps.Mobile.Sdk.Interfaces;

[global::Android.Runtime.Register ("com/quarevo/dps/mobile/sdk/interfaces/GenericTag", "", "Com.Quarevo.Dps.Mobile.Sdk.Interfaces.IGenericTagInvoker")]
public interface IGenericTag : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// The trailing V in the signature means GetValue returns nothing to its caller.
	/// </summary>
	[global::Android.Runtime.Register ("getValue", "(Ljava/lang/String;)V", "GetGetValue_Ljava_lang_String_Handler:Com.Quarevo.Dps.Mobile.Sdk.Interfaces.IGenericTagInvoker, SynoVo.Android")]
	void GetValue (string? name);

	[global::Android.Runtime.Register ("sessionTag", "(Ljava/lang/String;)V", "GetSessionTag_Ljava_lang_String_Handler:Com.Quarevo.Dps.Mobile.Sdk.Interfaces.IGenericTagInvoker, SynoVo.Android")]
	void SessionTag (string? name);

}
