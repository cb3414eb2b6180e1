/*
 * Declares the C# side of the Java interface ConfigurableAuthenticator: an authenticator's
 * IAuthenticatorDescription together with the AuthenticatorConfigurationAction values offered for
 * it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {

	[Register ("com/ts/mobile/sdk/ConfigurableAuthenticator", "", "Com.TS.Mobile.Sdk.IConfigurableAuthenticatorInvoker")]
	public interface IConfigurableAuthenticator : IJavaObject, IDisposable, IJavaPeerable {

		/// <java-name>
		/// getAvailableActions
		/// </java-name>
		global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.AuthenticatorConfigurationAction> AvailableActions {
			// Java returns a raw java.util.List per the ()Ljava/util/List; signature; the
			// AuthenticatorConfigurationAction element type exists only in this C# declaration.
			[Register ("getAvailableActions", "()Ljava/util/List;", "GetGetAvailableActionsHandler:Com.TS.Mobile.Sdk.IConfigurableAuthenticatorInvoker, SyvarenAndroidCore")] get;
		}

		/// <java-name>
		/// getDescription
		/// </java-name>
		global::Com.TS.Mobile.Sdk.IAuthenticatorDescription Description {
			[Register ("getDescription", "()Lcom/ts/mobile/sdk/AuthenticatorDescription;", "GetGetDescriptionHandler:Com.TS.Mobile.Sdk.IConfigurableAuthenticatorInvoker, SyvarenAndroidCore")] get;
		}
	}
}
