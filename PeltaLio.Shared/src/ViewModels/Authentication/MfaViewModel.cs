/*
 * Drives the dialog that asks the user a security question during sign-in and sends the encrypted
 * answer to the auth service. The constructor attaches the answer's validation rules and builds
 * the two commands, and InitializeAsync switches the session lifetime to the MFA value.
 * ValidateMFAAnswer checks the answer locally, calls the service through InvokeMethod, clears the
 * typed answer and then acts on the returned status. On success it sets the session token, closes
 * the dialog, reloads configuration if the pre-login load failed, profiles the device, warms up
 * ads and moves to the accounts page, sometimes through the biometric terms dialog first. A
 * lockout closes the dialog and expires the session, any other status shows an alert built by
 * GetErrorMessage, and cancelling expires the session.
 */
#region Using Directives

using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.MobileAds;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Accounts;
using PeltaLio.Shared.ViewModels.Settings;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

#endregion

namespace PeltaLio.Shared.ViewModels.Authentication
{
    public class MfaViewModel : BaseViewModel
    {
        /// <summary>
        /// Storage key shared by IsFirstSuccessfulLogin and SetFirstSuccessfulLoginFlag; its stored
        /// bool stays false until the biometric terms dialog has been offered once.
        /// </summary>
        private const string _firstSuccessfulLoginKey = "HaveShownInitialTermsAndConditions";

        private IThreadingProvider _threadingProvider;
        private INavigationProvider _navigator;
        private ILanguageProvider _languageProvider;
        private IAuthService _authService;
        private IStorageProvider _storageProvider;
        private IBiometricAuthProvider _biometricProvider;
        private IDeviceInfoProvider _deviceInfoProvider;
        private ICryptoProvider _cryptoProvider;
        private IAdvertisementProvider _advertisementProvider;
        private ISession _session;
        private IConfigurationProvider _configurationProvider;
        private INetworkCredentialsProvider _networkCredentialsProvider;
        private IRiskRatingProvider _riskRatingProvider;

        private string _question;
        private string _questionId;
        private bool _rememberDevice;
        private bool _isOpen;
        private Validatable<string> _answer;

        public MfaViewModel(IThreadingProvider threadingProvider,
                            INavigationProvider navigator,
                            ILanguageProvider languageProvider,
                            IAuthService authService,
                            IStorageProvider storageProvider,
                            IBiometricAuthProviderFactory biometricAuthProviderFactory,
                            IDeviceInfoProvider deviceInfoProvider,
                            ICryptoProvider cryptoProvider,
                            ISession session,
                            IConfigurationProvider configurationProvider,
                            IAdvertisementProvider advertisementProvider,
                            INetworkCredentialsProvider networkCredentialsProvider,
                            IRiskRatingProvider riskRatingProvider) : base(session)
        {
            _threadingProvider = threadingProvider;
            _navigator = navigator;
            _languageProvider = languageProvider;
            _authService = authService;
            _storageProvider = storageProvider;
            // The biometric provider is resolved from the factory once, here, and reused by every
            // IsBiometricLoginSupported call.
            _biometricProvider = biometricAuthProviderFactory.GetBiometricProvider();
            _deviceInfoProvider = deviceInfoProvider;
            _cryptoProvider = cryptoProvider;
            _advertisementProvider = advertisementProvider;
            _session = session;
            _configurationProvider = configurationProvider;
            _networkCredentialsProvider = networkCredentialsProvider;
            _riskRatingProvider = riskRatingProvider;

            AutoFocusOnCloseButton = false;
            // The dialog starts open; only the success path of ValidateMFAAnswer sets this back to
            // false.
            IsOpen = true;
            // The rules are added to this instance's Validations, so AddValidationRules has to run
            // after it is created.
            Answer = new Validatable<string>();

            ValidateMFAAnswerCommand = CreateCommandAsync(ValidateMFAAnswer, false);
            CancelMFACommand = CreateCommand(CancelMFA, false);

            AddValidationRules();
        }

        /// <summary>
        /// Command to validate the answer entered for MFA
        /// </summary>
        public ICommand ValidateMFAAnswerCommand { get; private set; }

        /// <summary>
        /// Command to cancel the MFA question
        /// </summary>
        public ICommand CancelMFACommand { get; private set; }

        /// <summary>
        /// Status of the validating the MFA question
        /// </summary>
        internal Status? AnswerStatus { get; private set; }

        /// <summary>
        /// Mfa Question that the user has to answer
        /// </summary>
        public string Question
        {
            get { return _question; }
            set { SetProperty(ref _question, value); }
        }

        /// <summary>
        /// Unique id of the question that the user has to answer
        /// </summary>
        public string QuestionId
        {
            get { return _questionId; }
            set { SetProperty(ref _questionId, value); }
        }

        /// <summary>
        /// Answer to the MFA question
        /// </summary>
        public Validatable<string> Answer
        {
            get { return _answer; }
            set { SetProperty(ref _answer, value); }
        }

        /// <summary>
        /// Encrypted answer
        /// </summary>
        public string EncryptedAnswer => _cryptoProvider.Encrypt(Answer.Value);

        /// <summary>
        /// Flag to remember the device
        /// </summary>
        public bool RememberDevice
        {
            get { return _rememberDevice; }
            set { SetProperty(ref _rememberDevice, value); }
        }

        /// <summary>
        /// Set true in the constructor and false only at the end of a successful answer; every
        /// other outcome leaves it unchanged.
        /// </summary>
        public bool IsOpen
        {
            get { return _isOpen; }
            set { SetProperty(ref _isOpen, value); }
        }

        /// <summary>
        /// Records the page load and sets the session lifetime to the MFA value; the success path
        /// of ValidateMFAAnswer restores the normal SessionAliveTime. Returns a completed task with
        /// no alert, so the caller has nothing to display.
        /// </summary>
        public override Task<Alert> InitializeAsync(object parameter)
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|login|confirm your identity", "login");

            _session.SessionAliveTime = Constants.MfaAliveTime;

            return Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Runs only when the answer passes local validation. The service call is wrapped in a
        /// ServiceMethod delegate so InvokeMethod can run it; the delegate stores the response in
        /// the captured result local, which every branch below reads.
        /// </summary>
        private async Task ValidateMFAAnswer()
        {
            if (Validate())
            {
                MfaValidationResult result = null;
                // Cleared so a status from an earlier attempt is not visible while the new call
                // runs.
                AnswerStatus = null;

                ServiceMethod serviceMethod = async () =>
                {
                    // The device id is sent only when RememberDevice is checked; otherwise null
                    // goes in its place, while the device name is always sent.
                    var mfaResult = await _authService.ValidateAnswer(QuestionId, EncryptedAnswer,
                                                                      _deviceInfoProvider.DeviceName,
                                                                      RememberDevice ? _deviceInfoProvider.Udid : null);
                    result = mfaResult;
                    return result;
                };

                try
                {
                    await InvokeMethod(serviceMethod);
                }
                catch (ServiceUnavailableException)
                {
                    // A service-unavailable failure ends the attempt here, leaving the typed
                    // answer, AnswerStatus and the open dialog as they are.
                    return;
                }

                // The typed answer is emptied for every returned status, so a retry after an error
                // starts from an empty field.
                Answer.Value = null;
                AnswerStatus = result.AnswerStatus;

                if (result.AnswerStatus.Equals(Status.Success))
                {
                    // The session token is set before the dialog closes and before any later
                    // service call in this branch.
                    _networkCredentialsProvider.SetSessionToken();

                    await _navigator.CloseDialog<MfaViewModel>(this, null);

                    // When configuration failed to load before login it is fetched again now. A
                    // thrown exception or ConfigurationsDidLoad still false shows an alert whose
                    // OK action expires the session, and the rest of the success path, including
                    // navigation and IsOpen = false, is skipped.
                    if (_session.PreLoginConfigFailed)
                    {
                        ServiceMethod serviceMethodConfig = async () => { return await _configurationProvider.GetConfiguration(false); };

                        try
                        {
                            // With suppressError set, failure is judged afterwards from
                            // ConfigurationsDidLoad, which the catch forces to false when the call
                            // throws.
                            await InvokeMethod(serviceMethodConfig, suppressError: true);
                        }
                        catch (Exception)
                        {
                            _configurationProvider.ConfigurationsDidLoad = false;
                        }

                        if (!_configurationProvider.ConfigurationsDidLoad)
                        {
                            Alert = new Alert
                            {
                                Title = _languageProvider["Error_Title"],
                                Message = _languageProvider["Configuration_Error_Text"],
                                AcceptButtonText = _languageProvider["Error_ButtonText_Ok"],
                                ResponseAction = () =>
                                {
                                    _session.Expire(false);
                                    return;
                                }
                            };

                            return;
                        }
                    }

                    // Reached when configuration was already loaded or the retry succeeded, so the
                    // failure flag is cleared.
                    _session.PreLoginConfigFailed = false;

                    // Set up the device risk profile
                    InitRiskProfile();

                    // Ad warm-up is awaited before the biometric check and navigation, so it
                    // finishes before the accounts page is set.
                    await _advertisementProvider.WarmUp();

                    bool isBiometricsSupported = await IsBiometricLoginSupported();

                    // The terms dialog appears only when biometrics are supported and
                    // IsFirstSuccessfulLogin is true; the flag is stored as true first, so the
                    // next check returns false.
                    if (isBiometricsSupported && IsFirstSuccessfulLogin())
                    {
                        SetFirstSuccessfulLoginFlag();

                        // Here the analytics, the switch back to the normal session lifetime and
                        // the move to the accounts page run in the dialog's callback, not
                        // immediately as in the else branch.
                        await _navigator.DisplayDialog<BiometricTermsDialogViewModel>(async param =>
                        {
                            AnalyticsServiceProvider.TrackActionForLoginSuccess(AnalyticsServiceProvider.LoginType, "login");
                            _session.SessionAliveTime = Constants.SessionAliveTime;
                            // Replacing the root page goes through the threading provider so it
                            // runs on the main thread.
                            await _threadingProvider.InvokeOnMainThreadAsync(() => _navigator.SetRootPage<AccountsViewModel>(false));

                        });
                    }
                    else
                    {
                        AnalyticsServiceProvider.TrackActionForLoginSuccess(AnalyticsServiceProvider.LoginType, "login");
                        _session.SessionAliveTime = Constants.SessionAliveTime;
                        await _threadingProvider.InvokeOnMainThreadAsync(() => _navigator.SetRootPage<AccountsViewModel>(false));
                    }

                    // Set after navigation has been started or handed to the terms dialog's
                    // callback.
                    IsOpen = false;
                }
                else if (result.AnswerStatus.Equals(Status.LockedOut))
                {
                    // A locked-out user gets the dialog closed, an alert with the mapped error
                    // text, and an expired session.
                    await _navigator.CloseDialog<MfaViewModel>(this, null);

                    Alert = new Alert
                    {
                        Title = _languageProvider["Error_Title"],
                        Message = GetErrorMessage(result.ErrorCode),
                        AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                    };

                    _session.Expire(false);
                }
                else
                {
                    // Any other status keeps the dialog open with an emptied answer and shows the
                    // mapped error, so the user can try again.
                    Alert = new Alert
                    {
                        Title = _languageProvider["Error_Title"],
                        Message = GetErrorMessage(result.ErrorCode),
                        AcceptButtonText = _languageProvider["Error_ButtonText_Ok"],
                    };
                }
            }
        }

        /// <summary>
        /// Maps a service error code to a language key and returns the localized text followed by a
        /// code in brackets. Numeric codes keep their own value, so "2009" gives the
        /// USER_NOT_EXISTS_IN_IA text plus " [2009]". The three named codes are swapped for numeric
        /// ones, so "IncorrectAnswer" ends in " [2020]". Anything else, including null, ends in "
        /// [9999]" with the generic MFA text.
        /// </summary>
        private string GetErrorMessage(string statusCode)
        {
            string errorPlaceHolder;

            switch (statusCode)
            {
                case "1000":
                    errorPlaceHolder = "LoginError_1000";
                    break;
                case "2000":
                    errorPlaceHolder = "MfaError_Generic";
                    break;
                case "2001":
                    errorPlaceHolder = "MfaError_Generic";
                    break;
                case "2002":
                    errorPlaceHolder = "MfaError_Generic";
                    break;
                case "2003":
                    errorPlaceHolder = "MfaError_Generic";
                    break;
                case "2004":
                    errorPlaceHolder = "MfaError_Generic";
                    break;
                case "2005":
                    errorPlaceHolder = "MfaError_Generic";
                    break;
                case "2006":
                    errorPlaceHolder = "MfaError_Generic";
                    break;
                case "2007":
                    errorPlaceHolder = "MfaError_Generic";
                    break;
                case "2008":
                    errorPlaceHolder = "LoginError_Generic";
                    break;
                case "2009":
                    errorPlaceHolder = "MfaError_USER_NOT_EXISTS_IN_IA";
                    break;
                case "2010":
                    errorPlaceHolder = "MfaError_USER_INACTIVE_IN_IA";
                    break;
                case "2011":
                    errorPlaceHolder = "MfaError_USER_LOCKED_OUT_IN_IA";
                    break;
                case "2012":
                    errorPlaceHolder = "MfaError_Generic";
                    break;
                case "2013":
                    errorPlaceHolder = "MfaError_USER_INSUFFICIENT_QUESTIONS";
                    break;
                case "2014":
                    errorPlaceHolder = "MfaError_UserMustChangePassword";
                    break;
                case "2015":
                    errorPlaceHolder = "MfaError_USER_BLOCKED_IN_IA";
                    break;
                case "2016":
                    errorPlaceHolder = "MfaError_Generic";
                    break;
                case "2017":
                    errorPlaceHolder = "MfaError_Generic";
                    break;
                case "2021":
                    errorPlaceHolder = "MfaError_EmailAddressNotVerified";
                    break;
                #region RecoverSessionErrors

                // Named codes are rewritten to numeric ones so the bracketed suffix is numeric in
                // every case.
                case "AnswerChallengeUserLockedOutInIA":
                    statusCode = "2018";
                    errorPlaceHolder = "MfaError_ANSWER_CHALLENGE_USER_LOCKED_OUT_IN_IA";
                    break;
                case "AnswerChallengeSessionExpired":
                    statusCode = "2019";
                    errorPlaceHolder = "MfaError_ANSWER_CHALLENGE_SESSION_EXPIRED";
                    break;
                case "IncorrectAnswer":
                    statusCode = "2020";
                    errorPlaceHolder = "MfaError_INCORRECT_ANSWER";
                    break;

                #endregion

                default:
                    statusCode = "9999";
                    errorPlaceHolder = "MfaError_Generic";
                    break;
            }
            var error = _languageProvider[errorPlaceHolder];
            return $"{error} [{statusCode}]";
        }

        /// <summary>
        /// True only when the key has been stored and its value is false. With no stored key it
        /// returns false, and the biometric terms dialog is not shown.
        /// </summary>
        public bool IsFirstSuccessfulLogin()
        {
            return _storageProvider.ContainsKey(_firstSuccessfulLoginKey) && !_storageProvider.Get<bool>(_firstSuccessfulLoginKey);
        }

        /// <summary>
        /// After this call IsFirstSuccessfulLogin returns false for the same storage.
        /// </summary>
        public void SetFirstSuccessfulLoginFlag()
        {
            _storageProvider.Set(_firstSuccessfulLoginKey, true);
        }

        /// <summary>
        /// Asks the provider for its capabilities on each call and uses only IsSupported.
        /// </summary>
        public async Task<bool> IsBiometricLoginSupported()
        {
            var caps = await _biometricProvider.GetBiometricCapabilities();
            return caps.IsSupported;
        }

        /// <summary>
        /// Cancelling the challenge only expires the session; no service call is made.
        /// </summary>
        private void CancelMFA()
        {
            _session.Expire(false);
        }

        /// <summary>
        /// Returns false when Answer is null; otherwise returns the result of running Answer's
        /// rules.
        /// </summary>
        public bool Validate()
        {
            var result = false;

            if (Answer != null)
            {
                result = Answer.Validate();
            }

            return result;
        }

        /// <summary>
        /// The answer must be non-empty, longer than 1 character, and match the pattern. The
        /// pattern needs letters, digits or ! @ . _ ? ' at both ends and also allows spaces in
        /// between. For example, "my pet" passes, while " pet" fails because it starts with a
        /// space.
        /// </summary>
        private void AddValidationRules()
        {
            Answer.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = _languageProvider["MFA_Inline_Error"] });
            Answer.Validations.Add(new LengthRule<string>(ComparisonType.GreaterThan) { ValidationMessage = _languageProvider["MFA_MinimumLength_Error"], RequiredLength = 1});
            Answer.Validations.Add(new IsMatchingRegexRule<string>("^[a-zA-Z0-9!@._?']{1}[a-zA-Z0-9!@._? ']*[a-zA-Z0-9!@._?']{1}$") { ValidationMessage = _languageProvider["MFA_SpecialCharacter_Error"] });
        }

        //Risk Profiling
        private void InitRiskProfile()
        {
            // The busy state covers the synchronous Init and ProfileDevice calls, and Init runs
            // before profiling.
            IsBusy = true;
            BusyText = _languageProvider["BusyMessage"];

            _riskRatingProvider.Init();
            _riskRatingProvider.ProfileDevice();

            IsBusy = false;
        }
    }
}
