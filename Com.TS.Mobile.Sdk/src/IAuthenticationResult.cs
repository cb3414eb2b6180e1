using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {
	/// <summary>
	/// This class represents the result of successful Auth processing
	/// </summary>
	/// <remarks>
	/// <para>This class represents the result of successful Auth processing</para>
	/// </remarks>
	[Register ("com/ts/mobile/sdk/AuthenticationResult", "", "Com.TS.Mobile.Sdk.IAuthenticationResultInvoker")]
	public interface IAuthenticationResult : IJavaObject, IDisposable, IJavaPeerable {

		/// <java-name>
		/// getData
		/// </java-name>
		global::Org.Json.JSONObject Data {
			// The payload is a Java JSONObject, not a managed JSON type.
			[Register ("getData", "()Lorg/json/JSONObject;", "GetGetDataHandler:Com.TS.Mobile.Sdk.IAuthenticationResultInvoker, SyvarenAndroidCore")] get;
		}

		/// <java-name>
		/// getDeviceId
		/// </java-name>
		string DeviceId {
			// The device id and the token are plain Java strings, and null passes through
			// unchanged.
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler:Com.TS.Mobile.Sdk.IAuthenticationResultInvoker, SyvarenAndroidCore")] get;
		}

		/// <java-name>
		/// getToken
		/// </java-name>
		string Token {
			[Register ("getToken", "()Ljava/lang/String;", "GetGetTokenHandler:Com.TS.Mobile.Sdk.IAuthenticationResultInvoker, SyvarenAndroidCore")] get;
		}
	}
}
