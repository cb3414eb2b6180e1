/*
 * Declares the C# side of the Java interface AuthenticatorTarget, which exposes one read-only
 * string, Description, bound to getDescription.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {
	[Register ("com/ts/mobile/sdk/AuthenticatorTarget", "", "Com.TS.Mobile.Sdk.IAuthenticatorTargetInvoker")]
	public interface IAuthenticatorTarget : IJavaObject, IDisposable, IJavaPeerable {

		/// <java-name>
		/// getDescription
		/// </java-name>
		string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.TS.Mobile.Sdk.IAuthenticatorTargetInvoker, SyvarenAndroidCore")] get;
		}
	}
}
