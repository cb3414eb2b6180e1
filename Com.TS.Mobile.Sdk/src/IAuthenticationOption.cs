/*
 * Declares the C# side of the Java interface AuthenticationOption: a read-only pairing of an
 * IAuthenticatorDescription with a list of suggested AuthenticationActionParameter values.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {

	[Register ("com/ts/mobile/sdk/AuthenticationOption", "", "Com.TS.Mobile.Sdk.IAuthenticationOptionInvoker")]
	public interface IAuthenticationOption : IJavaObject, IDisposable, IJavaPeerable {

		/// <java-name>
		/// getAuthenticator
		/// </java-name>
		global::Com.TS.Mobile.Sdk.IAuthenticatorDescription Authenticator {
			[Register ("getAuthenticator", "()Lcom/ts/mobile/sdk/AuthenticatorDescription;", "GetGetAuthenticatorHandler:Com.TS.Mobile.Sdk.IAuthenticationOptionInvoker, SyvarenAndroidCore")] get;
		}

		/// <java-name>
		/// getSuggestedParameters
		/// </java-name>
		global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.AuthenticationActionParameter> SuggestedParameters {
			// The signature ()Ljava/util/List; carries no element type, so the
			// AuthenticationActionParameter element type is fixed only on the C# side.
			[Register ("getSuggestedParameters", "()Ljava/util/List;", "GetGetSuggestedParametersHandler:Com.TS.Mobile.Sdk.IAuthenticationOptionInvoker, SyvarenAndroidCore")] get;
		}
	}
}
