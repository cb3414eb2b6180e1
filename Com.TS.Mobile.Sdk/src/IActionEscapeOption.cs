using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {
	/// <remarks>
	/// <para>Some Actions, such as Authentications, allow for the selection of different options controlled by the developer. Each option is represented by an unique ID.</para>
	/// </remarks>
	[Register ("com/ts/mobile/sdk/ActionEscapeOption", "", "Com.TS.Mobile.Sdk.IActionEscapeOptionInvoker")]
	public interface IActionEscapeOption : IJavaObject, IDisposable, IJavaPeerable {

		/// <java-name>
		/// getDisplayName
		/// </java-name>
		string DisplayName {
			// The Register string names the Invoker type and the SyvarenAndroidCore assembly.
			// Renaming the type or the assembly breaks handler lookup at run time.
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:Com.TS.Mobile.Sdk.IActionEscapeOptionInvoker, SyvarenAndroidCore")] get;
		}

		/// <java-name>
		/// getId
		/// </java-name>
		string Id {
			// The option is identified by this string Id, as the remarks above state.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.TS.Mobile.Sdk.IActionEscapeOptionInvoker, SyvarenAndroidCore")] get;
		}

		/// <java-name>
		/// getPresentation
		/// </java-name>
		global::Com.TS.Mobile.Sdk.ActionEscapeOptionPresentation Presentation {
			[Register ("getPresentation", "()Lcom/ts/mobile/sdk/ActionEscapeOptionPresentation;", "GetGetPresentationHandler:Com.TS.Mobile.Sdk.IActionEscapeOptionInvoker, SyvarenAndroidCore")] get;
		}
	}
}
