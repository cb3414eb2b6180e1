/*
 * Declares the C# side of the Java interface AuthenticatorDescription: read-only facts about one
 * authenticator, such as its id, display name, type, registration status and credential recovery
 * escape option. Six of the eleven getters return Java.Lang.Boolean rather than bool. That is a
 * boxed Java object whose reference the type allows to be null, so code that needs a plain bool
 * should check for null before reading its value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {
	/// <summary>
	/// This interface represents the description of an authenticator
	/// </summary>
	[Register ("com/ts/mobile/sdk/AuthenticatorDescription", "", "Com.TS.Mobile.Sdk.IAuthenticatorDescriptionInvoker")]
	public interface IAuthenticatorDescription : IJavaObject, IDisposable, IJavaPeerable {

		/// <java-name>
		/// getAuthenticatorId
		/// </java-name>
		string AuthenticatorId {
			// AuthenticatorId and Name are both plain strings; Name is the display text, and the
			// id is the value to compare on.
			[Register ("getAuthenticatorId", "()Ljava/lang/String;", "GetGetAuthenticatorIdHandler:Com.TS.Mobile.Sdk.IAuthenticatorDescriptionInvoker, SyvarenAndroidCore")] get;
		}

		/// <java-name>
		/// getCredentialRecoveryEscapeOption
		/// </java-name>
		global::Com.TS.Mobile.Sdk.IActionEscapeOption CredentialRecoveryEscapeOption {
			// Typed as the IActionEscapeOption interface, so whatever Java object comes back is
			// reached through that interface's Invoker rather than a concrete class.
			[Register ("getCredentialRecoveryEscapeOption", "()Lcom/ts/mobile/sdk/ActionEscapeOption;", "GetGetCredentialRecoveryEscapeOptionHandler:Com.TS.Mobile.Sdk.IAuthenticatorDescriptionInvoker, SyvarenAndroidCore")] get;
		}

		/// <java-name>
		/// getDefaultAuthenticator
		/// </java-name>
		global::Java.Lang.Boolean DefaultAuthenticator {
			// The signature ()Ljava/lang/Boolean; returns the object form of a boolean, not the
			// primitive Z, which is why this and the other flag getters are typed
			// Java.Lang.Boolean.
			[Register ("getDefaultAuthenticator", "()Ljava/lang/Boolean;", "GetGetDefaultAuthenticatorHandler:Com.TS.Mobile.Sdk.IAuthenticatorDescriptionInvoker, SyvarenAndroidCore")] get;
		}

		/// <java-name>
		/// getEnabled
		/// </java-name>
		global::Java.Lang.Boolean Enabled {
			[Register ("getEnabled", "()Ljava/lang/Boolean;", "GetGetEnabledHandler:Com.TS.Mobile.Sdk.IAuthenticatorDescriptionInvoker, SyvarenAndroidCore")] get;
		}

		/// <java-name>
		/// getExpired
		/// </java-name>
		global::Java.Lang.Boolean Expired {
			[Register ("getExpired", "()Ljava/lang/Boolean;", "GetGetExpiredHandler:Com.TS.Mobile.Sdk.IAuthenticatorDescriptionInvoker, SyvarenAndroidCore")] get;
		}

		/// <java-name>
		/// getLocked
		/// </java-name>
		global::Java.Lang.Boolean Locked {
			[Register ("getLocked", "()Ljava/lang/Boolean;", "GetGetLockedHandler:Com.TS.Mobile.Sdk.IAuthenticatorDescriptionInvoker, SyvarenAndroidCore")] get;
		}

		/// <summary>
		/// Gets the display name of the authentication method.
		/// </summary>
		/// <returns>The display name of the authentication method.</returns>
		/// <java-name>
		/// getName
		/// </java-name>
		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.TS.Mobile.Sdk.IAuthenticatorDescriptionInvoker, SyvarenAndroidCore")] get;
		}

		/// <java-name>
		/// getRegistered
		/// </java-name>
		global::Java.Lang.Boolean Registered {
			[Register ("getRegistered", "()Ljava/lang/Boolean;", "GetGetRegisteredHandler:Com.TS.Mobile.Sdk.IAuthenticatorDescriptionInvoker, SyvarenAndroidCore")] get;
		}

		/// <java-name>
		/// getRegistrationStatus
		/// </java-name>
		global::Com.TS.Mobile.Sdk.AuthenticatorRegistrationStatus RegistrationStatus {
			// RegistrationStatus and Type come back as Java object references per their L...;
			// signatures, typed by the AuthenticatorRegistrationStatus and AuthenticatorType
			// bindings.
			[Register ("getRegistrationStatus", "()Lcom/ts/mobile/sdk/AuthenticatorRegistrationStatus;", "GetGetRegistrationStatusHandler:Com.TS.Mobile.Sdk.IAuthenticatorDescriptionInvoker, SyvarenAndroidCore")] get;
		}

		/// <java-name>
		/// getSupportedOnDevice
		/// </java-name>
		global::Java.Lang.Boolean SupportedOnDevice {
			[Register ("getSupportedOnDevice", "()Ljava/lang/Boolean;", "GetGetSupportedOnDeviceHandler:Com.TS.Mobile.Sdk.IAuthenticatorDescriptionInvoker, SyvarenAndroidCore")] get;
		}

		/// <java-name>
		/// getType
		/// </java-name>
		global::Com.TS.Mobile.Sdk.AuthenticatorType Type {
			[Register ("getType", "()Lcom/ts/mobile/sdk/AuthenticatorType;", "GetGetTypeHandler:Com.TS.Mobile.Sdk.IAuthenticatorDescriptionInvoker, SyvarenAndroidCore")] get;
		}
	}
}
