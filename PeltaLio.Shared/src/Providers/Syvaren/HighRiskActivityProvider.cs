/*
 * Runs an authorization journey for a high-risk action and routes its outcome. Authorize resets
 * the form-input subscription, stores the screen configs and reporting prefix, shows a cancellable
 * busy page, then InvokeJourney adds device parameters and invokes the policy. If the SDK asks for
 * OTP form input through MessagingCenter, OtpHandlePromiseFormInput opens the delivery-method
 * selection modal, or cancels the session and sets _showNoTargetsAlert when there are no methods.
 * The policy callback closes modals and the busy page. On success it passes SyvarenTicket, set
 * through SetTicketId, to successCallback; on failure it checks the expiry flag, the no-targets
 * flag, a locked account and the error code in the failure data.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Newtonsoft.Json.Linq;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.SyvarenAuth;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.ViewModels.SyvarenAuth;
using PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions;
using Syvaren;
using Xamarin.Forms;
using Messages = PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions.OtpFormsSession.Messages;
using Service = PeltaLio.Shared.Services.Contracts.IReportingService;

namespace PeltaLio.Shared.Providers.Syvaren
{
    using App = PeltaLio.Shared.Resources.AppResources;

	public class HighRiskActivityProvider : IHighRiskActivityProvider
	{
		#region Constructor
		/// <summary>
		/// Builds default screen configs that Authorize either fills in with the per-call prefix
		/// and page names or replaces with caller-supplied ones.
		/// </summary>
		public HighRiskActivityProvider (ISession session,
		                                 INavigationProvider navigator,
		                                 ISyvarenProvider syvarenProvider,
		                                 IDeviceInfoProvider deviceInfoProvider,
		                                 IRiskRatingProvider riskRatingProvider,
		                                 IBusyPageProvider busyPageProvider,
		                                 Service reportingService,
		                                 ICryptoProvider cryptoProvider,
		                                 IAlertProvider alertProvider,
		                                 IAppSettingsProvider appSettingsProvider,
		                                 ILanguageProvider languageProvider)
		{
			_session = session;
			_navigator = navigator;
			_syvarenProvider = syvarenProvider;
			_deviceInfoProvider = deviceInfoProvider;
			_riskRatingProvider = riskRatingProvider;
			_busyPageProvider = busyPageProvider;
			_reportingService = reportingService;
			_cryptoProvider = cryptoProvider;
			_alertProvider = alertProvider;
			_appSettingsProvider = appSettingsProvider;
			_languageProvider = languageProvider;

			_targetSelectionScreenConfig = new ScreenConfigModel
			{
				HeaderKey = "Insession_OTP_Target_Selection_Header",
				CancelButtonTextKey = "DialogViewBackButton"
			};

			_submitOtpScreenConfig = new ScreenConfigModel
			{
				CancelButtonTextKey = "OTP_ConfirmIdentity_ButtonCancel"
			};
		}
		#endregion

		#region Private Fields
		/// <summary>
		/// JSON keys for walking error.dataJson, along failure_data.reason.data.Error_Code for the
		/// code switch and failure_data.reason.type for the lock check.
		/// </summary>
		private const string FAILURE_DATA = "failure_data";
		private const string REASON = "reason";
		private const string TYPE = "type";
		private const string LOCKED = "locked";
		private const string DATA = "data";
		private const string ERROR_CODE = "Error_Code";

		private readonly ISession _session;
		private readonly INavigationProvider _navigator;
		private readonly ISyvarenProvider _syvarenProvider;
		private readonly IDeviceInfoProvider _deviceInfoProvider;
		private readonly IRiskRatingProvider _riskRatingProvider;
		private readonly Service _reportingService;
		private readonly ICryptoProvider _cryptoProvider;
		private readonly IBusyPageProvider _busyPageProvider;
		private readonly IAppSettingsProvider _appSettingsProvider;
		private readonly IAlertProvider _alertProvider;
		private readonly ILanguageProvider _languageProvider;
		/// <summary>
		/// Not readonly because Authorize swaps in caller configs; without one, the current
		/// instance has its prefix and page name overwritten in place.
		/// </summary>
		private ScreenConfigModel _targetSelectionScreenConfig;
		private ScreenConfigModel _submitOtpScreenConfig;

		private string _eventReportingPrefix;
		/// <summary>
		/// Set when the SDK requested OTP input but no delivery methods existed; the journey
		/// failure branch reads and clears it to show the target-depletion alert.
		/// </summary>
		private bool _showNoTargetsAlert;

		/// <summary>
		/// Holds the token given to the loading page; CancelBusyDialog cancels, disposes and nulls
		/// it, so calling it again, or with no dialog shown, does nothing.
		/// </summary>
		private CancellationTokenSource _busyDialogCts;
		#endregion Private Fields

		#region IHighRiskActivityProvider Implementation
		public event Action<bool> ActivityCompleted;
		public string SyvarenTicket { get; private set; }
		/// <summary>
		/// Set externally; if true when the journey fails, the failure branch resets it and expires
		/// the session instead of any other handling.
		/// </summary>
		public bool IsInSessionOtpExpired { get; set; }

		public void Authorize (string journeyName,
		                       Dictionary<object, object> additionalJourneyParams,
		                       string eventReportingPrefix,
		                       string targetSelectionScreenAdobePageName,
		                       string submitOtpScreenAdobePageName,
		                       Action<string> successCallback,
		                       Action<AuthenticationError> errorCallback,
		                       Action cancelCallback = null,
		                       ScreenConfigModel targetSelectionScreenConfig = null,
		                       ScreenConfigModel submitOtpScreenConfig = null)
		{
			// Removes any earlier registration first, so repeated Authorize calls leave exactly
			// one OTP form handler subscribed.
			Unsubscribe ();
			MessagingCenter.Subscribe<ISyvarenSDK, OtpFormsSession> (this, Messages.PromiseFormInputAsynchronouslyWithHandler, OtpHandlePromiseFormInput);

			_eventReportingPrefix = eventReportingPrefix;

			if (targetSelectionScreenConfig != null)
			{
				_targetSelectionScreenConfig = targetSelectionScreenConfig;
			}
			else
			{
				_targetSelectionScreenConfig.ReportingEventPrefix = _eventReportingPrefix;
				_targetSelectionScreenConfig.AdobeAnalyticsPageName = targetSelectionScreenAdobePageName;
			}

			if (submitOtpScreenConfig != null)
			{
				_submitOtpScreenConfig = submitOtpScreenConfig;
			}
			else
			{
				_submitOtpScreenConfig.ReportingEventPrefix = _eventReportingPrefix;
				_submitOtpScreenConfig.AdobeAnalyticsPageName = submitOtpScreenAdobePageName;
			}

			// Ends a busy page left from an earlier call before a new token source replaces the
			// field, so the old one is still cancelled and disposed.
			CancelBusyDialog();

			_busyDialogCts = new CancellationTokenSource();
			_busyPageProvider.DisplayLoadingPage (_navigator.CurrentViewModel, _busyDialogCts.Token);

			InvokeJourney (journeyName, additionalJourneyParams, successCallback, errorCallback, cancelCallback);
		}

		public void SetTicketId(string ticketId)
		{
			SyvarenTicket = ticketId;
		}
		#endregion IHighRiskActivityProvider Implementation

		#region Private Methods

		private void CancelBusyDialog ()
		{
			_busyDialogCts?.Cancel ();
			_busyDialogCts?.Dispose ();
			_busyDialogCts = null;
		}

		/// <summary>
		/// Handler for the SDK's OTP form-input request; it runs at most once per Authorize because
		/// it unsubscribes itself at the end.
		/// </summary>
		private async void OtpHandlePromiseFormInput (ISyvarenSDK sender, OtpFormsSession session)
		{
			var authenticatorResult = new OtpDeliveryMethodResult
			{
				DeliveryMethods = session.GetDeliveryMethods (),
				Session = session,
				TargetSelectionScreenConfig = _targetSelectionScreenConfig,
				SubmitOtpScreenConfig = _submitOtpScreenConfig,
			};

			ReportEvent (EventType.OtpInitiated, true);
			// The busy page is ended before the selection modal opens, whichever branch follows.
			CancelBusyDialog();

			// A null delivery-method list fails the Count > 0 test like an empty one, so both
			// cancel the session and flag the no-targets alert.
			if (authenticatorResult != null &&
				authenticatorResult.DeliveryMethods?.Count > 0)
			{
				_session.PreInsessionOtpActivites();
				// A false result from the selection modal cancels the SDK session, which then
				// reaches the policy callback as a failure.
				if (!await _navigator.OpenModalPage<OtpDeliveryMethodSelectionViewModel, OtpDeliveryMethodResult> (authenticatorResult))
				{
					session?.Cancel();
				}
			}
			else
			{
				session?.Cancel();
				_showNoTargetsAlert = true;
			}

			Unsubscribe();
		}

		private void InvokeJourney (string journeyName,
									Dictionary<object, object> additionalJourneyParams,
		                            Action<string> successCallback,
		                            Action<AuthenticationError> errorCallback,
		                            Action cancelCallback)
		{
			// Default adapter values come first; entries in additionalJourneyParams with the same
			// key overwrite them, e.g. passing "udid" replaces the device UDID.
			var adapterParams = new Dictionary<object, object>();

			adapterParams.Add("ApplicationVersion", _deviceInfoProvider.AppVersion);
			adapterParams.Add("tmxid", _riskRatingProvider?.SessionId);
			adapterParams.Add("udid", _deviceInfoProvider?.Udid);
			adapterParams.Add("UserAgent", _deviceInfoProvider?.UserAgent);
			adapterParams.Add("EventReportingPrefix", _eventReportingPrefix);

			//Incorporate additional journey parameters
			if (additionalJourneyParams != null && additionalJourneyParams.Count > 0)
			{
				foreach (var additionalParameter in additionalJourneyParams)
				{
					if (adapterParams.ContainsKey(additionalParameter.Key))
					{
						adapterParams[additionalParameter.Key] = additionalParameter.Value;
					}
					else
					{
						adapterParams.Add(additionalParameter.Key, additionalParameter.Value);
					}
				}
			}

			// The callback runs for both outcomes; it first reverses the in-session OTP
			// preparations, closes the modal stack and ends the busy page before branching on
			// error.
			_syvarenProvider.InvokePolicyWithPolicyId(journeyName, adapterParams, new Dictionary<object, object>(), async (result, error) =>
			{
				_session.PostInSessionOtpActivites ();
				await _navigator.CloseModalStack ();
				CancelBusyDialog ();

				if (error == null)
				{
					ReportEvent (EventType.OtpJourneySuccessful, true, "");

					MessagingCenter.Send<object> (this, PeltaLio.Shared.Enums.Messages.AuthenticationSuccess.ToString ());
					// The caller receives whatever ticket SetTicketId last stored, which may be
					// null if it was never called.
					successCallback (SyvarenTicket);
					_riskRatingProvider.ProfileDevice();
				}
				else
				{
					// error is non-null inside this branch, so subscribers always receive false
					// here; success never raises this event.
					ActivityCompleted?.Invoke (error == null);

					//If this is the failure for any reason, we need to kill the busy dialog
					CancelBusyDialog ();

					ReportEvent (EventType.OtpJourneyFailed, false, JsonHelpers.ToJsonString(error));

					// Failure handling takes the first match in this order: expiry flag,
					// no-targets flag, locked account, a recognised Error_Code, then
					// errorCallback.
					if (IsInSessionOtpExpired)
					{
						IsInSessionOtpExpired = false;
						_session.Expire(true, true, null);
					}
					else if (_showNoTargetsAlert)
					{
						_showNoTargetsAlert = false;
						var selection = await _alertProvider.DisplayAlertAsync (
							App.Error_Title,
							App.Insession_OTP_Target_Depletion_Error_Line1 + Environment.NewLine + Environment.NewLine + App.Insession_OTP_Target_Depletion_Error_Line2,
							new Dictionary<string, bool>
							{
								{ App.MenuLogOut, true },
								{ App.Alert_Cancel, true }
							});

						// Only the log-out choice expires the session; the cancel choice leaves it
						// active and neither callback is invoked.
						if (selection?.Equals(App.MenuLogOut) == true)
						{
							_session.Expire(false, false, null);
						}
					}
					else if(error.code == AuthenticationErrorCode.PolicyRejection && IsAccountLocked(error))
					{
						LogoutAndDisplayLockedMessage();
					}
					else if (error?.dataJson != null)
					{
						// Each ?[] yields null when a level is missing, e.g.
						// {"failure_data":{"reason":{}}} gives null and falls to errorCallback,
						// while a full path with Error_Code "1100" selects that case.
						var errorCode = JObject.Parse(error.dataJson)?[FAILURE_DATA]
							?[REASON]
							?[DATA]
							?[ERROR_CODE];

						if (errorCode != null)
						{
							// Codes 1012, 1100, 3003 and 4000 are handled here without calling
							// errorCallback; 3003 calls cancelCallback instead, and any other code
							// goes to errorCallback.
							switch (errorCode.ToString())
							{
								case "1012":
									var alertSelection = await _alertProvider.DisplayAlertAsync (
										App.Error_Title,
										App.OTP_No_RCIF_Targets,
										new Dictionary<string, bool>
										{
											{ App.CallUs_PageTitle, true },
											{ App.Caps_OK_Button_Text, true }
										},
										true);

									if (string.Equals(alertSelection, App.CallUs_PageTitle))
									{
										// Dials the support number read from app settings by
										// prefixing it with the tel: scheme.
										await _navigator.OpenUri("tel:" + _appSettingsProvider.GetSetting<string>(AppSettingName.CustomerSupportPhoneNumber), false);
									}
									break;
								case "1100":
									await _alertProvider.DisplayAlertAsync(App.Error_Title, _languageProvider["InSessionError_1100"], App.Error_ButtonText_Ok);
									break;
								case "3003":
									cancelCallback?.Invoke();
									break;
								case "4000":
									await _alertProvider.DisplayAlertAsync(App.Error_Title, _languageProvider["RiskRatingWithCodeError"], App.Error_ButtonText_Ok);
									break;
								default:
									errorCallback?.Invoke(error);
									break;
							}
						}
						else
						{
							errorCallback?.Invoke(error);
						}
					}
					else
					{
						errorCallback?.Invoke(error);
					}
				}
			});
		}

		/// <summary>
		/// Returns true only when failure_data.reason.type is exactly "locked"; a null dataJson, a
		/// missing level or any other value gives false.
		/// </summary>
		private bool IsAccountLocked(AuthenticationError error)
		{
			if (error?.dataJson == null)
			{
				return false;
			}

			var locked = JObject.Parse(error.dataJson)?[FAILURE_DATA]
				?[REASON]
				?[TYPE];

			return !string.IsNullOrEmpty(locked?.ToString()) && locked.ToString() == LOCKED;
		}

		private void LogoutAndDisplayLockedMessage()
		{
			// Ends the SDK's activity indicator before the session expires, then hands the alert
			// to Expire so it can be shown with the logout.
			MessagingCenter.Send(_syvarenProvider.Instance, CustomUIHandler.Messages.EndActivityIndicator);
			var alert = new Alert
			{
				AcceptButtonText = _languageProvider["ButtonText_ResetMyPassword"],
				CancelButtonText = _languageProvider["ButtonText_Cancel"],
				Title = _languageProvider["Error_Title"],
				Message = _languageProvider["LoginError_Resetpassword_1000_Line1"] + Environment.NewLine + _languageProvider["LoginError_Resetpassword_1000_Line2"],
				ResponseAction = () =>
				{
					// Accepting the alert opens the reset-password URL from app settings.
					_navigator.OpenUri(_appSettingsProvider.GetSetting<string>(AppSettingName.ResetPasswordUrl), false);
				}
			};

			ReportEvent (EventType.OtpUserLockedOut);
			_session.Expire(false, false, alert);
			CancelBusyDialog();
		}

		private void Unsubscribe ()
		{
			MessagingCenter.Unsubscribe<ISyvarenSDK, OtpFormsSession> (this, Messages.PromiseFormInputAsynchronouslyWithHandler);
		}

		/// <summary>
		/// Every event carries the prefix stored by the latest Authorize call; the rooted flag is
		/// lower-cased to "true" or "false" and encrypted before sending.
		/// </summary>
		public void ReportEvent (EventType eventType, bool optional = false, string data = "")
		{
			_reportingService.ReportEventWithPrefix(eventType,
													_eventReportingPrefix,
													null,
													data,
													_deviceInfoProvider.Udid,
													_deviceInfoProvider.AppVersion,
													_deviceInfoProvider.DeviceType,
													_cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
													_deviceInfoProvider.UserAgent,
													_deviceInfoProvider.DeviceOsVersion,
													AdditionalLoggingType.Authentication,
													optional);
		}
		#endregion
	}
}
