/*
 * Drives the screen where the user enters a one-time code. InitializeAsync takes the chosen
 * delivery method and builds the header, link and screen-reader texts. SubmitTarget asks the forms
 * session to send a code. The SDK then answers over MessagingCenter with an OtpAuthSession, and
 * Submit, SendNewCode and OtpSubmitBack all act on that session. An incorrect-code reply sets a
 * one-shot flag that the custom validation rule reads, so the error shows inline. Dispose removes
 * the message and event handlers, and it runs on cancel, on going back, on authentication success
 * and on account lock.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Input;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Services.Contracts;
using Syvaren;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Threading.Tasks;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions;
using MessagingCenter = Xamarin.Forms.MessagingCenter;

namespace PeltaLio.Shared.ViewModels.SyvarenAuth
{
    /// <summary>
    /// Keeps the OTP screen state for binding and relays user actions to the SDK sessions; the busy
    /// dialog shown by an action stays open until an SDK message handler calls CancelBusyDialog.
    /// </summary>
    public class SubmitOtpViewModel : BaseViewModel
    {
        public ICommand SendNewCodeCommand { get; private set; }
        public ICommand SubmitCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }
        public ICommand ViewOtpFaqDialogCommand { get; private set; }
        public ICommand OtpSubmitBackCommand { get; private set; }
        private OtpDeliveryMethodViewModel _deliveryMethod;
        private readonly INavigationProvider _navigator;
        private readonly ILanguageProvider _languageProvider;
        private readonly IBusyPageProvider _busyPageProvider;
        private readonly IReportingService _reportingService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IAlertProvider _alertProvider;
        private readonly ISession _session;
        /// <summary>
        /// Forms session taken from the delivery method in InitializeAsync; used to submit the
        /// target and to update its resend counter.
        /// </summary>
        private OtpFormsSession sessionInteractor;
        /// <summary>
        /// Stays null until the SDK sends PromiseInputAsynchronously, so SubmitTarget only submits
        /// while it is null and SendNewCode does nothing before it arrives.
        /// </summary>
        private OtpAuthSession _otpAuthSession;
        private string _deliveryMethodHeader;
        private bool _showSendAnotherWay;
        private bool _showOtpSentInfo;
        private bool _showMaxResentInfo;
        private bool _showCancel;
        private string _otpSentInfo;
        /// <summary>
        /// One-shot flag set by an incorrect-code error; ValidateOtp reads it and clears it.
        /// </summary>
        private bool invalidOtp;
        private bool _inlineErrorOtpAdaFocus;
        private bool _otpSentInfoAdaFocus;
        private string _deliveryMethodHeaderAda;
        private string _targetUnavailableDesc;
        private string _targetUnavailableDescAda;
        private string _otpInputFieldAda;
        private string _cancelButtonText;
        /// <summary>
        /// Analytics page name set in InitializeAsync, either from the screen config or from a
        /// fixed default, and reused by every tracked link click.
        /// </summary>
        private string _adobeReportingPageName;
        /// <summary>
        /// Created here so the constructor can attach validation rules before any binding replaces
        /// it.
        /// </summary>
        private Validatable<string> _otp = new Validatable<string>();

        /// <summary>
        /// Raised with true when a new auth session arrives after a resend, and awaited with false
        /// when the user declines to resend.
        /// </summary>
        public event Func<bool, Task> ResendOtpInvoked;

        public SubmitOtpViewModel(
            ISession session,
            INavigationProvider navigator,
            ILanguageProvider languageProvider,
            IBusyPageProvider busyPageProvider,
            IReportingService reportingService,
            IDeviceInfoProvider deviceInfoProvider,
            ICryptoProvider cryptoProvider,
            IAlertProvider alertProvider) : base(session)
        {
            // Subscriptions are made before the fields are assigned; that order is fine because
            // the handlers only read the fields when a message arrives later.
            MessagingCenter.Subscribe<ISyvarenSDK, OtpFormsSession>(
                this,
                OtpFormsSession.Messages.PromiseFormInputAsynchronouslyWithHandler,
                OtpHandlePromiseFormInput);

            MessagingCenter.Subscribe<ISyvarenSDK, OtpFormsSession>(
                this,
                OtpFormsSession.Messages.OnErrorWithPayload,
                OtpHandleOnErrorWithPayload);

            MessagingCenter.Subscribe<ISyvarenSDK, OtpAuthSession>(
                this,
                OtpAuthSession.Messages.PromiseInputAsynchronously,
                OtpHandlePromiseInput);

            // The lambda awaits the handler so the error alert finishes before reporting continues
            // inside OtpHandlePromiseError.
            MessagingCenter.Subscribe<ISyvarenSDK, AuthenticationError>(
                this,
                OtpAuthSession.Messages.PromiseRecoveryForError,
                async (sender, error) => await OtpHandlePromiseError(sender, error));

            // Authentication success and account lock both end this screen's work by tearing down
            // its subscriptions.
            MessagingCenter.Subscribe<object>(
                this,
                Enums.Messages.AuthenticationSuccess.ToString(),
                sender => Dispose());

            MessagingCenter.Subscribe<object>(
                this,
                Enums.Messages.AccountLocked.ToString(),
                sender => Dispose());

            // In-session expiry records the flag on the shared provider, then follows the same
            // cancel path as a session timeout.
            MessagingCenter.Subscribe<object>(
                this,
                Enums.Messages.InSessionOtpExpired.ToString(),
                handler => HandleInSessionOtpExpired());

            _session = session;
            _navigator = navigator;
            _languageProvider = languageProvider;
            _busyPageProvider = busyPageProvider;
            _reportingService = reportingService;
            _deviceInfoProvider = deviceInfoProvider;
            _cryptoProvider = cryptoProvider;
            _alertProvider = alertProvider;

            PageTitle = _languageProvider["OTP_ConfirmIdentity_PageTitle"];

            // Marked valid up front so no inline error shows before the first submit attempt.
            Otp.IsValid = true;
            AddOtpValidationRules();

            SubmitCommand = CreateCommand(Submit);
            CancelCommand = CreateCommand(Cancel);
            ViewOtpFaqDialogCommand = CreateCommandAsync(NavigateToViewFAQDialog, true);
            OtpSubmitBackCommand = this.CreateRelayCommand<string>(OtpSubmitBack);
            SendNewCodeCommand = CreateCommandAsync(SendNewCode);
        }

        public OtpDeliveryMethodViewModel DeliveryMethod
        {
            get => _deliveryMethod;
            private set => SetProperty(ref _deliveryMethod, value);
        }

        public string DeliveryMethodHeader
        {
            get => _deliveryMethodHeader;
            set => SetProperty(ref _deliveryMethodHeader, value);
        }

        public Validatable<string> Otp
        {
            get => _otp;
            set => SetProperty(ref _otp, value);
        }

        public bool ShowSendAnotherWay
        {
            get => _showSendAnotherWay;
            set => SetProperty(ref _showSendAnotherWay, value);
        }

        public bool ShowMaxResentInfo
        {
            get => _showMaxResentInfo;
            set => SetProperty(ref _showMaxResentInfo, value);
        }

        public bool ShowCancel
        {
            get => _showCancel;
            set => SetProperty(ref _showCancel, value);
        }

        public bool ShowOtpSentInfo
        {
            get => _showOtpSentInfo;
            set => SetProperty(ref _showOtpSentInfo, value);
        }

        public string OtpSentInfo
        {
            get => _otpSentInfo;
            set => SetProperty(ref _otpSentInfo, value);
        }

        public bool InlineErrorOtpAdaFocus
        {
            get => _inlineErrorOtpAdaFocus;
            set => SetProperty(ref _inlineErrorOtpAdaFocus, value);
        }

        public bool OtpSentInfoAdaFocus
        {
            get => _otpSentInfoAdaFocus;
            set => SetProperty(ref _otpSentInfoAdaFocus, value);
        }

        public string DeliveryMethodHeaderAda
        {
            get => _deliveryMethodHeaderAda;
            set => SetProperty(ref _deliveryMethodHeaderAda, value);
        }

        public string TargetUnavailableDesc
        {
            get => _targetUnavailableDesc;
            set => SetProperty(ref _targetUnavailableDesc, value);
        }

        public string TargetUnavailableDescAda
        {
            get => _targetUnavailableDescAda;
            set => SetProperty(ref _targetUnavailableDescAda, value);
        }

        public string OtpInputFieldAda
        {
            get => _otpInputFieldAda;
            set => SetProperty(ref _otpInputFieldAda, value);
        }

        public string CancelButtonText
        {
            get => _cancelButtonText;
            set => SetProperty(ref _cancelButtonText, value);
        }

        /// <summary>
        /// Reverses the subscriptions made in the constructor and the handlers attached in
        /// InitializeAsync; it may run more than once, for example from Cancel and then from a
        /// success message.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            MessagingCenter.Unsubscribe<object>(this, Enums.Messages.InSessionOtpExpired.ToString());
            _session.Expired -= Session_Expired;
            Otp.PropertyChanged -= Otp_PropertyChanged;

            MessagingCenter.Unsubscribe<ISyvarenSDK, OtpFormsSession>(
                this,
                OtpFormsSession.Messages.PromiseFormInputAsynchronouslyWithHandler);

            MessagingCenter.Unsubscribe<ISyvarenSDK, OtpFormsSession>(
                this,
                OtpFormsSession.Messages.OnErrorWithPayload);

            MessagingCenter.Unsubscribe<ISyvarenSDK, OtpAuthSession>(
                this,
                OtpAuthSession.Messages.PromiseInputAsynchronously);

            MessagingCenter.Unsubscribe<ISyvarenSDK, AuthenticationError>(
                this,
                OtpAuthSession.Messages.PromiseRecoveryForError);

            MessagingCenter.Unsubscribe<object>(this, Enums.Messages.AuthenticationSuccess.ToString());

            // Mirrors the Android-only SMS subscription made in InitializeAsync for phone
            // delivery.
            if (Device.RuntimePlatform == "Android")
            {
                MessagingCenter.Unsubscribe<string>(this, SmsEvents.Received.ToString());
                DependencyService.Get<IOtpNotificationProvider>().RemoveListenerOtpCodeSms();
            }
        }

        /// <summary>
        /// Expects the delivery method as parameter. Removing each handler before adding it keeps a
        /// single attachment when the screen is initialized again. Code after the type check reads
        /// DeliveryMethod, so a non-matching parameter relies on an earlier call having set it.
        /// </summary>
        public override async Task<Alert>InitializeAsync(object parameter)
        {
            _session.Expired -= Session_Expired;
            _session.Expired += Session_Expired;
            Otp.PropertyChanged -= Otp_PropertyChanged;
            Otp.PropertyChanged += Otp_PropertyChanged;

            if(parameter is OtpDeliveryMethodViewModel deliveryView)
            {
                sessionInteractor = deliveryView.Session;
                DeliveryMethod = deliveryView;
                // Uses the configured cancel-text key when it is non-blank, and the default key
                // otherwise.
                CancelButtonText = _languageProvider[!string.IsNullOrWhiteSpace(deliveryView?.SubmitOtpScreenConfig?.CancelButtonTextKey) ?
                    deliveryView.SubmitOtpScreenConfig.CancelButtonTextKey :
                    "OTP_ConfirmIdentity_ButtonBackToLogin"];

                // Resend count lives on the delivery method, so the link visibility reflects
                // resends done before this screen opened.
                SetLinkVisibility();

                // On Android with phone delivery, an incoming SMS code fills the field and
                // refreshes its spoken text, so the user need not type it.
                if (Device.RuntimePlatform == "Android" && deliveryView.DeliveryType == DeliveryType.Phone)
                {
                    SmsUtilities.Subscribe<string>(this, SmsEvents.Received, (code) =>
                    {
                        Otp.Value = code;
                        SetOtpInputFieldAda();
                    });
                    var _otpNotificationProvider = DependencyService.Get<IOtpNotificationProvider>();
                    _otpNotificationProvider.ListenOtpCodeSms();
                }
            }

            if (!string.IsNullOrWhiteSpace(DeliveryMethod?.SubmitOtpScreenConfig?.HeaderKey))
            {
                DeliveryMethodHeader = _languageProvider[DeliveryMethod.SubmitOtpScreenConfig.HeaderKey];
            }
            else
            {
                // Default header is the localized label followed by the raw target description and
                // a period.
                DeliveryMethodHeader = _languageProvider["OTP_SubmitOTP_Header"] + DeliveryMethod.Description + ".";
            }           
            DeliveryMethodHeaderAda = GetSubmitOtpADA(DeliveryMethod);
            SetTargetUnavaiableDesc();
            
            // Resets the error and sent-info state every time the screen is initialized.
            Otp.IsValid = true;
            ShowOtpSentInfo = false;
            SetOtpInputFieldAda();
            
            _adobeReportingPageName = !string.IsNullOrWhiteSpace(DeliveryMethod?.SubmitOtpScreenConfig?.AdobeAnalyticsPageName) ?
                DeliveryMethod?.SubmitOtpScreenConfig?.AdobeAnalyticsPageName :
                "mob|login|enter the OTP";

            AnalyticsServiceProvider.TrackStateForPageLoad(
                _adobeReportingPageName, 
                "OTP");

            // Returns a null alert, so the caller has nothing to display.
            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Passes nulls because Session_Expired ignores its arguments and only triggers Cancel.
        /// </summary>
        private void HandleInSessionOtpExpired()
        {
            AppContainer.Resolve<IHighRiskActivityProvider>().IsInSessionOtpExpired = true;
            Session_Expired(null, null);
        }

        /// <summary>
        /// Builds the screen-reader header: phone targets are spoken through PhoneTextDisplayName,
        /// email targets through EmailDisplayName with the hidden-text word, and any other type
        /// gets an empty string.
        /// </summary>
        private string GetSubmitOtpADA(OtpDeliveryMethodViewModel deliveryMethod)
        {
            if (deliveryMethod.DeliveryType == Enums.DeliveryType.Phone)
            {
                return _languageProvider["OTP_Delivery_Method_Label_ADA"] + _languageProvider["OTP_Phone_ADA"] + AdaHelper.PhoneTextDisplayName(deliveryMethod.Description);
            }
            else if (deliveryMethod.DeliveryType == Enums.DeliveryType.Email)
            {
                return _languageProvider["OTP_Delivery_Method_Label_ADA"] + AdaHelper.EmailDisplayName(deliveryMethod.Description, _languageProvider["Email_Hidden_Text_ADA"]);
            }

            return string.Empty;
        }

        /// <summary>
        /// Public entry point that sends the selected channel, description and target id; the busy
        /// dialog closes when the SDK replies with an auth session or a forms error.
        /// </summary>
        public void SubmitTarget()
        {
            if (_otpAuthSession == null)
            {
                ShowBusyDialog(_busyPageProvider);
                sessionInteractor.SubmitTarget(DeliveryMethod.Channel, DeliveryMethod.Description, DeliveryMethod.TargetIdentifier);
                InlineErrorOtpAdaFocus = true;
            }
        }

        /// <summary>
        /// Runs Cancel through MainThread because Cancel shows a dialog and closes pages.
        /// </summary>
        private void Session_Expired(object sender, PeltaLio.Shared.Views.EventArguments.ExpiredEventArgs e)
            => MainThread.BeginInvokeOnMainThread(() => Cancel());

        /// <summary>
        /// Reacts only to Value changes, from typing or SMS fill, to keep the spoken field text
        /// current.
        /// </summary>
        private void Otp_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Otp.Value))
            {
                SetOtpInputFieldAda();
            }
        }

        /// <summary>
        /// Disposes first so no further SDK messages are handled, rejects the auth session if one
        /// was received, then closes the whole modal stack.
        /// </summary>
        private async void Cancel()
        {
            ShowBusyDialog(_busyPageProvider);
            Dispose();
            _otpAuthSession?.Reject();
            await _navigator.CloseModalStack();
        }

        /// <summary>
        /// The argument is parsed as a bool: "true" tracks the back label, and null, empty or
        /// "false" track the send-another-way label; any other text makes bool.Parse throw. GoBack
        /// needs an auth session already received.
        /// </summary>
        private void OtpSubmitBack(string backButton)
        {
            ShowBusyDialog(_busyPageProvider);
            _otpAuthSession.GoBack();
            AnalyticsServiceProvider.TrackActionForLinkClick(
                              !string.IsNullOrEmpty(backButton) && bool.Parse(backButton) ?
                              "confirm your identity|back" :
                              "confirm your identity|send code another way",
                              LinkType.Navigation.ToString(),
                              _adobeReportingPageName,
                              "OTP");
        }

        /// <summary>
        /// A forms-session failure only closes the busy dialog and reports the payload as JSON; the
        /// screen stays open.
        /// </summary>
        private void OtpHandleOnErrorWithPayload(ISyvarenSDK sender, OtpFormsSession session)
        {
            CancelBusyDialog();
            _reportingService.ReportEventWithPrefix(
                                    EventType.OtpFormsSessionFailed,
                                    DeliveryMethod?.SubmitOtpScreenConfig?.ReportingEventPrefix,
                                    null,
                                    session.Payload?.ToJsonString(),
                                    _deviceInfoProvider.Udid,
                                    _deviceInfoProvider.AppVersion,
                                    _deviceInfoProvider.DeviceType,
                                    _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                                    _deviceInfoProvider.UserAgent,
                                    _deviceInfoProvider.DeviceOsVersion,
                                    AdditionalLoggingType.Authentication);
        }

        /// <summary>
        /// The SDK asks for target input again, so the forms session goes back to the
        /// delivery-method screen and this page closes; the close task is discarded rather than
        /// awaited.
        /// </summary>
        private void OtpHandlePromiseFormInput(ISyvarenSDK sender, OtpFormsSession session)
        {
            DeliveryMethod.OnGoBack(session);
            Dispose();
            _ = _navigator.CloseModalPage();
        }

        /// <summary>
        /// Works only after an auth session exists. The user confirms through a No/Yes alert, and
        /// the chosen button text is compared with the localized Yes.
        /// </summary>
        private async Task SendNewCode()
        {
            if (_otpAuthSession != null)
            {
                var result = string.Equals(await _alertProvider.DisplayAlertAsync(
                    _languageProvider["Error_Title"],
                    _languageProvider["OTP_SendNewCode_Confirmation_Part1"] + Environment.NewLine + Environment.NewLine + _languageProvider["OTP_SendNewCode_Confirmation_Part2"],
                    new System.Collections.Generic.Dictionary<string, bool>()
                    {
                         { _languageProvider["Common_ConfirmationPromptNo"], true },
                         { _languageProvider["Common_ConfirmationPromptYes"], true }
                    },
                    true),
                    _languageProvider["Common_ConfirmationPromptYes"]);

                if (result)
                {
                    ShowOtpSentInfo = false;
                    OtpSentInfoAdaFocus = false;
                    ShowBusyDialog(_busyPageProvider);
                    // Count is raised before the resend so the counter update and the text choice
                    // below see the new value; at exactly 2 the first sent text shows, otherwise
                    // the again text shows.
                    DeliveryMethod.ResendCount++;
                    _otpAuthSession.ResendOtp();
                    sessionInteractor.UpdateTargetCounter(DeliveryMethod);

                    ShowOtpSentInfo = true;
                    OtpSentInfo = _languageProvider[
                        DeliveryMethod.ResendCount == 2 ? 
                        "OTP_Sent_Info" : 
                        "OTP_Sent_Again_Info"];

                    SetLinkVisibility();

                    AnalyticsServiceProvider.TrackActionForLinkClick(
                                "confirm your identity|send a new code",
                                LinkType.Navigation.ToString(),
                                _adobeReportingPageName,
                                "OTP");
                }
                else
                {
                    AnalyticsServiceProvider.TrackActionForLinkClick(
                                "confirm your identity|cancel sending a new code",
                                LinkType.Navigation.ToString(),
                                _adobeReportingPageName,
                                "OTP");

                    // Declining still notifies listeners, with false, so they can react to the
                    // cancelled resend.
                    await ResendOtpInvoked.Invoke(false);
                }
            }
        }

        /// <summary>
        /// Rules run in order: non-empty, at least 6 characters, then the server-driven custom
        /// rule. For example, "12345" passes the first rule and fails the length rule with the
        /// incorrect-code message.
        /// </summary>
        private void AddOtpValidationRules()
        {
            Otp.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = _languageProvider["OTP_Textbox_ErrorMessage"]
            });

            Otp.Validations.Add(new LengthRule<string>(ComparisonType.GreaterThanOrEqualTo)
            {
                ValidationMessage = _languageProvider["OTP_Textbox_IncorrectCode"],
                RequiredLength = 6
            });

            Otp.Validations.Add(new CustomValidationRule<string>(Otp, new System.Collections.Generic.List<IValidatable>(), ValidateOtp));
        }

        /// <summary>
        /// Sends the trimmed value only when every rule passes; the busy dialog stays until the SDK
        /// answers with success or an error.
        /// </summary>
        private void Submit()
        {
            if (IsOtpValid())
            {
                ShowBusyDialog(_busyPageProvider);
                _otpAuthSession.Submit(Otp.Value.Trim());
            }
        }

        /// <summary>
        /// The focus flag is set false first and true only on failure, so a repeated failure sets
        /// it again rather than leaving it untouched.
        /// </summary>
        private bool IsOtpValid()
        {
            bool isValid = Otp?.Validate() == true;

            InlineErrorOtpAdaFocus = false;

            if (!isValid)
            {
                InlineErrorOtpAdaFocus = true;
            }

            return isValid;
        }        

        /// <summary>
        /// Arrives after a target submission or a resend. The stored session enables Submit, resend
        /// and back. ShowOtpSentInfo is true only after SendNewCode, so this branch handles the
        /// resend case; the event is raised without being awaited.
        /// </summary>
        private void OtpHandlePromiseInput(ISyvarenSDK sender, OtpAuthSession session)
        {
            CancelBusyDialog();
            _otpAuthSession = session;
            _reportingService.ReportEventWithPrefix(
                                    EventType.OtpTargetSubmissionSuccessful,
                                    DeliveryMethod?.SubmitOtpScreenConfig?.ReportingEventPrefix,
                                    null,
                                    null,
                                    _deviceInfoProvider.Udid,
                                    _deviceInfoProvider.AppVersion,
                                    _deviceInfoProvider.DeviceType,
                                    _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                                    _deviceInfoProvider.UserAgent,
                                    _deviceInfoProvider.DeviceOsVersion,
                                    AdditionalLoggingType.Authentication,
                                    true);
            
            if (ShowOtpSentInfo)
            {
                OtpSentInfoAdaFocus = true;
                ResendOtpInvoked.Invoke(true);
            }
        }

        /// <summary>
        /// An incorrect code stays on screen as an inline error; every other code shows a blocking
        /// alert and is reported as a submission failure.
        /// </summary>
        private async Task OtpHandlePromiseError(ISyvarenSDK sender, AuthenticationError error)
        {
            CancelBusyDialog();

            if (error.code == AuthenticationErrorCode.AuthenticationIncorrectOTP)
            {
                // The flag makes the custom rule fail for exactly this one Validate call, so the
                // incorrect-code message appears once and the next submit is validated normally.
                invalidOtp = true;
                Otp.Validate();
                _reportingService.ReportAdditionalLogging(
                                Enums.EventType.OtpInvalidOtpAttempt,
                                0,
                                null,
                                error?.ToJsonString(),
                                DeliveryMethod?.SubmitOtpScreenConfig?.ReportingEventPrefix);
            }
            else
            {
                // The legacy session-unavailable code gets the availability text; every other code
                // gets the generic text.
                string message = error.code == AuthenticationErrorCode.OtpSessionNotAvailableLegacy ?
                    _languageProvider["Availability_UnableToProcess"] :
                    _languageProvider["UnableToProcess"];

                await _alertProvider.DisplayAlertAsync(
                                        _languageProvider["Error_Title"],
                                        message,
                                        _languageProvider["Error_ButtonText_Ok"]?.ToUpper());

                _reportingService.ReportEventWithPrefix(
                                      Enums.EventType.OtpSubmissionFailed,
                                      DeliveryMethod?.SubmitOtpScreenConfig?.ReportingEventPrefix,
                                      null,
                                      error?.ToJsonString(),
                                      _deviceInfoProvider.Udid,
                                      _deviceInfoProvider.AppVersion,
                                      _deviceInfoProvider.DeviceType,
                                      _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                                      _deviceInfoProvider.UserAgent,
                                      _deviceInfoProvider.DeviceOsVersion,
                                      AdditionalLoggingType.Authentication);
            }
        }       
        
        /// <summary>
        /// Fails only when invalidOtp is set, and clears the flag at the same time, so the server
        /// error never sticks to later validations.
        /// </summary>
        private bool ValidateOtp(CustomValidationRule<string> rule)
        {
            if (invalidOtp)
            {
                rule.ValidationMessage = _languageProvider["OTP_Textbox_IncorrectCode"];
                invalidOtp = false;
                return false;
            }
            else
            {
                return true;
            }            
        }

        /// <summary>
        /// Links depend on the resend limit: below the limit neither shows; at or above it, a
        /// non-final method offers send-another-way and a final method offers cancel.
        /// </summary>
        private void SetLinkVisibility()
        {
            ShowMaxResentInfo = DeliveryMethod.ResendCount >= Constants.OtpResendMaxCount;
            ShowSendAnotherWay = ShowMaxResentInfo && !DeliveryMethod.FinalOption;
            ShowCancel = ShowMaxResentInfo && DeliveryMethod.FinalOption;
        }

        private async Task NavigateToViewFAQDialog()
        {
            AnalyticsServiceProvider.TrackActionForLinkClick(
                                "confirm your identity|view our faqs|back to login",
                                LinkType.Navigation.ToString(),
                                _adobeReportingPageName,
                                "OTP");

            await _navigator.DisplayDialog<LoginSecurityFaqDialogViewModel>();
        }

        /// <summary>
        /// Visible text uses the raw description. The spoken text uses the phone form for phone
        /// targets, and any other type takes the email form.
        /// </summary>
        private void SetTargetUnavaiableDesc()
        {
            TargetUnavailableDesc = _languageProvider["OTP_CodeStillNotReceived_Label"] + DeliveryMethod.Description + ".";
            string displayAda = DeliveryMethod.DeliveryType == Enums.DeliveryType.Phone ?
                _languageProvider["OTP_Phone_ADA"] + AdaHelper.PhoneTextDisplayName(DeliveryMethod.Description) :
                AdaHelper.EmailDisplayName(DeliveryMethod.Description, _languageProvider["Email_Hidden_Text_ADA"]);
            TargetUnavailableDescAda = _languageProvider["OTP_CodeStillNotReceived_Label"] + displayAda;
        }

        /// <summary>
        /// The regex appends a space after every character, so "123456" becomes "1 2 3 4 5 6 " and
        /// is read digit by digit; a blank value falls back to the field label.
        /// </summary>
        private void SetOtpInputFieldAda()
        {
            OtpInputFieldAda = !string.IsNullOrWhiteSpace(Otp?.Value) ?
                _languageProvider["OTP_Input_Code_Entered_ADA"] + Regex.Replace(Otp.Value, ".{1}", "$0 ") :
                _languageProvider["OTP_Input_Field_ADA"];
        }
    }
}
