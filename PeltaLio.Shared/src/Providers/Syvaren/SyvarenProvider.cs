/*
 * Wraps the Syvaren SDK singleton and tracks three flags around it: CurrentState names the
 * operation in flight, IsInitialized records whether Initialize's asynchronous start succeeded,
 * and IsActiveSession follows login-type calls and logout. Initialize must succeed first; until
 * then each operation calls its handler at once with a general error carrying
 * InitializationErrorMessage and never reaches the SDK. SDK callbacks reset CurrentState to
 * Inactive and pass the SDK's result and error on unchanged, and launch and logout outcomes also
 * go to the reporting service.
 */
using System;
using System.Collections.Generic;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.SyvarenAuth;
using Syvaren;

namespace PeltaLio.Shared.Providers.Syvaren
{
	public class SyvarenProvider : ISyvarenProvider
	{
		private readonly IDeviceInfoProvider _deviceInfoProvider;
		private readonly IReportingService _reportingService;
		private readonly ICryptoProvider _cryptoProvider;
		private readonly IAppSettingsProvider _appSettingsProvider;

		public SyvarenProvider(IDeviceInfoProvider deviceInfoProvider, 
		                        IReportingService reportingService, 
		                        ICryptoProvider cryptoProvider, 
		                        IAppSettingsProvider appSettingsProvider)
		{
			_deviceInfoProvider = deviceInfoProvider;
			_reportingService = reportingService;
			_cryptoProvider = cryptoProvider;
			_appSettingsProvider = appSettingsProvider;
		}

		/// <summary>
		/// Exposes the SDK singleton directly, so calls made through it bypass the flags kept here.
		/// </summary>
		public ISyvarenSDK Instance
		{
			get
			{
				return SyvarenSDK.Instance;
			}
		}
		public CurrentStateTypes CurrentState { get; private set; }
		public string InitializationErrorMessage => "Syvaren not initialized.";
		public bool IsInitialized { get; private set; }
		public bool IsActiveSession { get; private set; }
		/// <summary>
		/// Inactive means no tracked operation is waiting on an SDK callback.
		/// </summary>
		public enum CurrentStateTypes
		{
			Inactive,
			Initializing,
			BindWithUserId,
			AuthenticateWithUserId,
			RefreshToken,
			BiometricsRegistration,
			BiometricDeregistration,
			Logout
		}

		/// <summary>
		/// Points the SDK at the server named by the Syvaren* app settings, hands it the app's UI
		/// handler and starts it; the callback gets whether it initialized.
		/// </summary>
		public void Initialize(Action<bool> initializeCallback)
		{
			CurrentState = CurrentStateTypes.Initializing;
			SyvarenSDK.Instance.SetConnectionSettings(new ConnectionSettings
			{
				ServerAddress = _appSettingsProvider.GetSetting<string>(AppSettingName.SyvarenServerAddress),
				AppId = _appSettingsProvider.GetSetting<string>(AppSettingName.SyvarenAppId),
				TokenName = _appSettingsProvider.GetSetting<string>(AppSettingName.SyvarenTokenName),
				Token = _appSettingsProvider.GetSetting<string>(AppSettingName.SyvarenToken)
			});
			// The UI handler receives this provider and the container's session, and is set before
			// initialization starts.
			SetUiHandler(new CustomUIHandler(this, AppContainer.Resolve<ISession>()));
			// When the SDK finishes starting, the state returns to Inactive, IsInitialized takes
			// the outcome, a success or failure launch event is reported with any error serialized
			// to JSON, and then the caller's callback gets the same flag. A failed start leaves
			// IsInitialized false, so later calls keep returning the initialization error.
			SyvarenSDK.Instance.InitializeAsynchronouslyWithHandler((success, error) =>
			{
				CurrentState = CurrentStateTypes.Inactive;
				IsInitialized = success;
				_reportingService.ReportingServiceMoreInfo(success ? EventType.SyvarenSdkSuccessAppLaunch : EventType.SyvarenSdkFailureAppLaunch,
															null,
															error != null ? error.ToJsonString() : null,
															_deviceInfoProvider.Udid,
															_deviceInfoProvider.AppVersion,
															_deviceInfoProvider.DeviceType,
															_cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
															_deviceInfoProvider.UserAgent,
															_deviceInfoProvider.DeviceOsVersion);
				initializeCallback?.Invoke(success);
			});
		}

		public void SetUiHandler(IUIHandler uiHandler)
		{
			SyvarenSDK.Instance.SetUiHandler(uiHandler);
		}

		public bool IsBoundForUserWithUserId(string userId)
		{
			return SyvarenSDK.Instance.IsBoundForUserWithUserId(userId);
		}

		/// <summary>
		/// Binding, authentication and token refresh pass true to CallbackHandler, so their outcome
		/// sets IsActiveSession: no error marks it active, any error inactive.
		/// </summary>
		public void BindWithUserId(string userId,
			Dictionary<object, object> additionalParameters,
			Dictionary<object, object> clientContext,
			Action<AuthenticationResult, AuthenticationError> handler)
		{
			if (IsInitialized)
			{
				CurrentState = CurrentStateTypes.BindWithUserId;
				SyvarenSDK.Instance.BindWithUserId(userId, additionalParameters, clientContext,
				          (result, error) =>
                              CallbackHandler(result, error, handler, true));
			}
			else
			{
				handler(null, new AuthenticationError { code = AuthenticationErrorCode.kAuthenticationErrorGeneralError, message = InitializationErrorMessage });
			}
		}

		public void AuthenticateWithUserId(string userId,
		                                           Dictionary<object, object> additionalParameters,
		                                           Dictionary<object, object> clientContext,
		                                           Action<AuthenticationResult, AuthenticationError> handler)
		{
			if (IsInitialized)
			{
				CurrentState = CurrentStateTypes.AuthenticateWithUserId;
				// Runs the SDK's "login" journey for the given user id.
				SyvarenSDK.Instance.AuthenticateWithUserId(userId,
						"login",
						additionalParameters,
						clientContext,
                        (result, error) => CallbackHandler(result, error, handler, true));
			}
			else
			{
				handler(null, new AuthenticationError 
				{ 
					code = AuthenticationErrorCode.kAuthenticationErrorGeneralError, 
					message = InitializationErrorMessage
				});
			}
		}

		public void RefreshToken(Dictionary<object, object> additionalParameters,
			                          Dictionary<object, object> clientContext,
					  Action<AuthenticationResult, AuthenticationError> handler)
		{
			if(IsInitialized)
			{
				CurrentState = CurrentStateTypes.RefreshToken;
				SyvarenSDK.Instance.InvokePolicyWithPolicyId(
						"jwt_refresh",
						additionalParameters,
						clientContext,
                        (result, error) => CallbackHandler(result, error, handler, true)
						);
			}
			else
			{
				handler(null, new AuthenticationError
				{
					code = AuthenticationErrorCode.kAuthenticationErrorGeneralError,
					message = InitializationErrorMessage
				});
			}
		}

		/// <summary>
		/// Biometric registration, deregistration and generic policy calls leave IsActiveSession
		/// unchanged whatever the outcome.
		/// </summary>
		public void BiometricsRegistration(Dictionary<object, object> additionalParameters,
			                                    Dictionary<object, object> clientContext,
					    Action<AuthenticationResult, AuthenticationError> handler)
		{
			if(IsInitialized)
			{
				CurrentState = CurrentStateTypes.BiometricsRegistration;
				SyvarenSDK.Instance.InvokePolicyWithPolicyId(
						"biometrics_registration",
						additionalParameters,
						clientContext,
                        (result, error) => CallbackHandler(result, error, handler)
					);
			}
			else
			{
				handler(null, new AuthenticationError
				{
					code = AuthenticationErrorCode.kAuthenticationErrorGeneralError,
					message = InitializationErrorMessage
				});
			}
		}

		public void BiometricDeregistration(Dictionary<object, object> additionalParameters,
			             Dictionary<object, object> clientContext,
                         Action<AuthenticationResult, AuthenticationError> handler)
		{
			if(IsInitialized)
			{
				CurrentState = CurrentStateTypes.BiometricDeregistration;
				SyvarenSDK.Instance.InvokePolicyWithPolicyId(
						"biometrics_deregistration",
						additionalParameters,
						clientContext,
                        (result, error) => CallbackHandler(result, error, handler)
					);
			}
			else
			{
				handler(null, new AuthenticationError
				{
					code = AuthenticationErrorCode.kAuthenticationErrorGeneralError,
					message = InitializationErrorMessage
				});
			}
		}

		/// <summary>
		/// Sets no CurrentState before the call, yet its callback still resets the state to
		/// Inactive, overwriting whatever another call had set.
		/// </summary>
		public void InvokePolicyWithPolicyId(string journeyName,
					Dictionary<object, object> additionalParameters,
			        Dictionary<object, object> clientContext,
			        Action<AuthenticationResult, AuthenticationError> handler)
		{
			if(IsInitialized)
			{
				SyvarenSDK.Instance.InvokePolicyWithPolicyId(
						journeyName,
						additionalParameters,
						clientContext, 
                        (result, error) => CallbackHandler(result, error, handler));
			}
			else
			{
				handler(null, new AuthenticationError
				{
					code = AuthenticationErrorCode.kAuthenticationErrorGeneralError,
					message = InitializationErrorMessage
				});
			}
		}

		public void Logout(Action<bool, AuthenticationError> handler)
		{
			if (IsInitialized)
			{
				CurrentState = CurrentStateTypes.Logout;
				SyvarenSDK.Instance.Logout((result, error) =>
				{
					CurrentState = CurrentStateTypes.Inactive;

					// Two general errors, "No logged in user." and a logout with a locked session,
					// compared ignoring case, count as a completed logout, as does no error: the
					// session is marked inactive and SyvarenLogoutJourneyCompleted is reported. An
					// error with any other code or message keeps IsActiveSession true and reports
					// SignOffFailed with the error JSON.
					if (error != null 
					    && (error.code != AuthenticationErrorCode.kAuthenticationErrorGeneralError
					        || (!error.message.Equals("No logged in user.", StringComparison.OrdinalIgnoreCase) 
					            && !error.message.Equals("Attempt to logout with a locked session.", StringComparison.OrdinalIgnoreCase))))
					{
						IsActiveSession = true;
						this._reportingService.ReportingServiceMoreInfo(EventType.SignOffFailed,
																		null,
																		error != null ? error.ToJsonString() : null,
																		_deviceInfoProvider.Udid,
																		_deviceInfoProvider.AppVersion,
																		_deviceInfoProvider.DeviceType,
																		_cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
																		_deviceInfoProvider.UserAgent,
																		_deviceInfoProvider.DeviceOsVersion);
					}
					else
					{
						IsActiveSession = false;
						this._reportingService.ReportingServiceMoreInfo(EventType.SyvarenLogoutJourneyCompleted,
																		null,
																		string.Format("{0} : {1}", result, error != null ? error.ToJsonString() : null),
																		_deviceInfoProvider.Udid,
																		_deviceInfoProvider.AppVersion,
																		_deviceInfoProvider.DeviceType,
																		_cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
																		_deviceInfoProvider.UserAgent,
																		_deviceInfoProvider.DeviceOsVersion);
					}

					handler(result, error);
				});
			}
			else
			{
				// Reports false with the general error when the SDK never initialized.
				handler(false, new AuthenticationError
				{
					code = AuthenticationErrorCode.kAuthenticationErrorGeneralError,
					message = InitializationErrorMessage
				});
			}
		}

		/// <summary>
		/// invalidateActiveSessionOnError decides whether the outcome updates IsActiveSession; the
		/// state is reset before the handler runs, so the handler already sees Inactive.
		/// </summary>
		private void CallbackHandler(AuthenticationResult result, 
		                             AuthenticationError error,
			                         Action<AuthenticationResult, AuthenticationError> handler,
		                             bool invalidateActiveSessionOnError = false)
		{
			CurrentState = CurrentStateTypes.Inactive;

			if (invalidateActiveSessionOnError)
			{
				if (error == null)
				{
					IsActiveSession = true;
				}
				else
				{
					IsActiveSession = false;
				}
			}
            
			handler(result, error);
		}

		/// <summary>
		/// Forwards to the SDK; none of the flags here change.
		/// </summary>
		public void ClearAllData()
		{
			SyvarenSDK.Instance.ClearAllData();
		}

		public void ClearDataForUser(string userId)
		{
			SyvarenSDK.Instance.ClearDataForUser(userId);
		}

		/// <summary>
		/// Clears CurrentState and IsActiveSession only; IsInitialized stays as it was and the SDK
		/// is not called.
		/// </summary>
		public void Reset()
		{
			CurrentState = CurrentStateTypes.Inactive;
			IsActiveSession = false;
		}
	}
}
