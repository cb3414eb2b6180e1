/*
 * Lets the user edit a required primary phone number and an optional secondary one, gets the
 * change authorized through the high-risk activity provider and then sends both numbers to the
 * customer service. The primary field's rules are fixed at construction, while
 * UpdateSecondaryPhone adds or clears the secondary field's rules depending on whether it holds
 * text. The save command runs AuthorizeSavePhoneAction, which checks ValidateAll and awaits the
 * authorization callbacks. Its success callback runs SavePhoneNumber, which updates the numbers,
 * stores them in the session's ContactInfo and navigates to ContactInfoViewModel. The Ada strings
 * spell each number out one character at a time.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Settings;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Customer;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;


namespace PeltaLio.Shared.ViewModels.Settings
{
    /// <summary>
    /// Edit phone number View
    /// </summary>
    public class EditPhoneNumberViewModel : BaseViewModel
    {
        #region Private Variables  

        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly ICustomerService _customerService;
        private readonly ISession _session;
        private readonly IAccountsService _accountsService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IHighRiskActivityProvider _highRiskActivityProvider;
        /// <summary>
        /// Ada texts, rebuilt by SetPrimaryPhoneNumberAda and SetSecondaryPhoneNumberAda when a
        /// field object is replaced or the page initializes.
        /// </summary>
        private string _primaryPhoneNumberAda;
        
        private string _secondaryPhoneNumberAda;
        /// <summary>
        /// Focus flags set after a failed save to mark the first invalid field;
        /// AuthorizeSavePhoneAction clears both before choosing one.
        /// </summary>
        private bool _primaryPhoneNumberAdaFocus;
        private bool _secondaryPhoneNumberAdaFocus;
        /// <summary>
        /// The secondary field gets no rules at construction; UpdateSecondaryPhone adds them only
        /// when the field holds text.
        /// </summary>
        private Validatable<string> _primaryPhoneNumber;

        private Validatable<string> _secondaryPhoneNumber;
        #endregion

        #region Constructor
        public EditPhoneNumberViewModel
        (
             INavigationProvider navigationProvider,
             ILanguageProvider languageProvider,
             ICustomerService customerService,
             IAccountsService accountsService,
             IDeviceInfoProvider deviceInfoProvider,
             IHighRiskActivityProvider highRiskActivityProvider,
             ISession session
        ) : base(session)
        {
            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;

            _accountsService = accountsService;
            _deviceInfoProvider = deviceInfoProvider;
            // Creating the commands does not run them; UpdateSecondaryPhone reads
            // SecondaryPhoneNumber, so it must not run before the fields below exist.
            SavePhoneNumberCommand = CreateCommandAsync(AuthorizeSavePhoneAction, true);
            UpdateSecondaryPhoneCommand = CreateCommand(UpdateSecondaryPhone, true);

            _customerService = customerService;
            _session = session;
            PageTitle = _languageProvider["EditPhoneNumber_PageTitle"];

            // _languageProvider is already assigned at this point, which the setters need because
            // they build the Ada texts from localized strings.
            PrimaryPhoneNumber = new Validatable<string>();
            SecondaryPhoneNumber = new Validatable<string>();
            _highRiskActivityProvider = highRiskActivityProvider;
            // Both fields are passed to the base view model's AddValidations, and the save path
            // checks them through ValidateAll rather than a local method.
            AddValidations(new List<IValidatable>()
            {
                PrimaryPhoneNumber,
                SecondaryPhoneNumber
            });
            AddValidationRules();
        }

        #endregion

        #region Public Variables

        /// <summary>
        /// Primary Phone Number 
        /// </summary>
        public Validatable<string> PrimaryPhoneNumber
        {
            get { return _primaryPhoneNumber; }
            set 
            { 
                // Replacing the Validatable object rebuilds its Ada text; editing only its Value
                // does not reach this setter.
                SetProperty(ref _primaryPhoneNumber, value);
                SetPrimaryPhoneNumberAda();
            }
        }
        /// <summary>
        /// Secondary Phone Number 
        /// </summary>
        public Validatable<string> SecondaryPhoneNumber
        {
            get { return _secondaryPhoneNumber; }
            set 
            { 
                SetProperty(ref _secondaryPhoneNumber, value);
                SetSecondaryPhoneNumberAda();
            }
        }

        public string PrimaryPhoneNumberAda
        {
            get
            {
                return _primaryPhoneNumberAda;
            }
            set
            {
                SetProperty(ref _primaryPhoneNumberAda, value);
            }
        }
        public string SecondaryPhoneNumberAda
        {
            get
            {
                return _secondaryPhoneNumberAda;
            }
            set
            {
                SetProperty(ref _secondaryPhoneNumberAda, value);
            }
        }

        public bool PrimaryPhoneNumberAdaFocus
        {
            get
            {
                return _primaryPhoneNumberAdaFocus;
            }
            set
            {
                SetProperty(ref _primaryPhoneNumberAdaFocus, value);
            }
        }

        public bool SecondaryPhoneNumberAdaFocus
        {
            get
            {
                return _secondaryPhoneNumberAdaFocus;
            }
            set
            {
                SetProperty(ref _secondaryPhoneNumberAdaFocus, value);
            }
        }
        /// <summary>
        /// Command for the save button
        /// </summary>
        public ICommand SavePhoneNumberCommand { get; private set; }
        
        /// <summary>
        /// Runs UpdateSecondaryPhone, which adds or clears the secondary field's rules and then
        /// revalidates that field.
        /// </summary>
        public ICommand UpdateSecondaryPhoneCommand { get; private set; }

        #endregion

        #region Public Methods
        /// <summary>
        /// Prefills the fields from a List&lt;string&gt; holding at least one number: the first
        /// entry goes to the primary field and the second, if present, to the secondary. With a
        /// single entry such as 1234567890, the secondary becomes empty and UpdateSecondaryPhone
        /// clears its rules. Any other parameter leaves both fields untouched.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            if (parameter is List<string> phoneNumbers && phoneNumbers.Count > 0)
            {
                PrimaryPhoneNumber.Value = phoneNumbers[0];
                SecondaryPhoneNumber.Value = phoneNumbers.Count > 1 ? phoneNumbers[1] : string.Empty;
                UpdateSecondaryPhone();
            }
            // Setting Value above bypasses the property setters, so both Ada texts are rebuilt
            // here.
            SetPrimaryPhoneNumberAda();
            SetSecondaryPhoneNumberAda();

            // The 'start' event here pairs with the 'complete' event that SavePhoneNumber sends
            // after a successful update.
            AnalyticsServiceProvider.TrackStateForPageLoad
            (
                        page: "mob|settings|edit phone number",
                        category: "settings",
                        subChannel: null,
                        data: null
            );

            AnalyticsServiceProvider.TrackActionForToolTrack
            (
                toolName: "edit phone number",
                toolStep: "start",
                category: "settings"
            );
            return await Task.FromResult<Alert>(null);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Add validation rules for the fields
        /// </summary>
        private void AddValidationRules()
        {
            //Validation rules for primary phone number
            PrimaryPhoneNumber.Validations.AddRange(new IValidationRule<string>[]
            {
                new IsNotNullOrEmptyRule<string>
                {
                    // The primary number must be non-empty and match either '(123) 456-7890' with
                    // exactly that punctuation and single space, or ten bare digits such as
                    // 1234567890; a form like 123-456-7890 or a number with a leading country code
                    // fails.
                    ValidationMessage = _languageProvider["EditPhoneNumber_PhoneNumberEmpty"],
                },
                new IsMatchingRegexRule<string>("^(\\(\\d{3}\\) \\d{3}-\\d{4}|\\d{10})$")
                {
                    ValidationMessage=_languageProvider["EditPhoneNumber_PhoneNumberInvalid"]
                }
               
            });
        }

        /// <summary>
        /// To authorize high risk activity and to invoke Save phone number accord to its response
        /// </summary>
        /// <returns></returns>
        public async Task<Alert> AuthorizeSavePhoneAction()
        {
            // The completion source turns the callback-based Authorize call into a task. The
            // method returns null on every path, so its outcome shows only through navigation,
            // Alert and the focus flags.
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
            try
            {
                if (ValidateAll())
                {
                    _highRiskActivityProvider.Authorize
                    (
                        journeyName: "edit_phone",
                        additionalJourneyParams: null,
                        eventReportingPrefix: "Edit Phone Number - ",
                        targetSelectionScreenAdobePageName: "mob|settings|edit phone number confirm your identity otp",
                        submitOtpScreenAdobePageName: "mob|settings|edit phone number enter the otp",
                        successCallback: async (string ticket) =>
                        {
                            // The result becomes true once SavePhoneNumber returns, whatever it
                            // showed, because that method handles its own failures and returns
                            // null.
                            await SavePhoneNumber();
                            tcs.SetResult(true);
                        },
                        errorCallback: (Syvaren.AuthenticationError error) =>
                        {
                            // Authorization errors show a generic localized alert with an
                            // upper-cased button text; the error object itself is not read.
                            Alert = new Alert
                            {
                                Title = _languageProvider["Error_Title"],
                                Message = _languageProvider["UnableToProcess"],
                                AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper()
                            };
                            tcs.SetResult(false);
                        },
                        cancelCallback: () =>
                        {
                            // Cancelling completes the awaited task with false and shows nothing.
                            tcs.SetResult(false);
                        },
                        targetSelectionScreenConfig: null,
                        submitOtpScreenConfig: null

                    );

                    // Awaiting here keeps the command running until one of the callbacks sets a
                    // result.
                    await tcs.Task;
                }
                else
                {
                    // Both flags are cleared first so that, after the checks below, only the first
                    // invalid field has its flag set, with the primary field before the secondary.
                    PrimaryPhoneNumberAdaFocus = false;
                    SecondaryPhoneNumberAdaFocus = false;
                    if (PrimaryPhoneNumber?.IsValid != true)
                    {
                        PrimaryPhoneNumberAdaFocus = true;
                    }
                    else if (SecondaryPhoneNumber?.IsValid != true)
                    {
                        SecondaryPhoneNumberAdaFocus = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from validation, Authorize or the awaited task are logged, and the
                // method still returns null.
                CrashLogger.TrackError(ex);
                tcs.SetResult(false);
            }
            return null;
        }

        /// <summary>
        /// To Save Updated Phone Number
        /// </summary>
        /// <returns></returns>
        private async Task<Alert> SavePhoneNumber()
        {
            // Sends both numbers. A non-empty ResponseCode shows its mapped error and keeps the
            // user on the page. Otherwise, a successful response records completion, ensures the
            // session has ContactInfo, stores both numbers and navigates to ContactInfoViewModel.
            // Exceptions are logged.
            try
            {
                CustomerBaseModel response = null;
                await InvokeMethod(async () =>
                {
                    // The secondary value is sent as it stands, which may be an empty string when
                    // the optional field was left blank.
                    response = await _customerService.UpdatePhone(PrimaryPhoneNumber.Value, SecondaryPhoneNumber.Value);
                    return response;
                }, _languageProvider["ContactInfo_EditPhoneNumber_FailureMessageText"]);

                // A response code takes priority over IsSuccessful, so a response carrying an
                // error code takes the alert branch.
                if (!string.IsNullOrEmpty(response?.ResponseCode))
                {
                    SetAlert(_languageProvider["Error_Title"], GetDescriptiveResponse(response?.ResponseCode), _languageProvider["Error_ButtonText_Ok"]);
                }
                else if (response.IsSuccessful)
                {
                    //Tracking
                    AnalyticsServiceProvider.TrackActionForToolTrack
                        (
                        toolName: "edit phone number",
                        toolStep: "complete",
                        category: "settings"
                        );

                    // GetAccounts runs only when the session lacks contact info; ContactInfo is
                    // made non-null below in every case so the numbers can be stored.
                    if (_session.ContactInfo == null)
                    {
                        AccountList accountResult = null;
                        //Get Contact info only if it does not exist.
                        await InvokeMethod(async () =>
                        {
                            accountResult = await _accountsService.GetAccounts
                            (
                                 AccountsFilter.ChecksOrderEligible,
                                 _deviceInfoProvider.AppVersion,
                                 _deviceInfoProvider.AppId,
                                 _deviceInfoProvider.Channel,
                                 _deviceInfoProvider.DeviceCategory,
                                 _deviceInfoProvider.DeviceType
                             );
                            return accountResult;
                        });
                    }

                    _session.ContactInfo = _session.ContactInfo ?? new ContactInfo();
                    _session.ContactInfo.PrimaryPhoneNumber = PrimaryPhoneNumber.Value;
                    // Both numbers are written, so an empty secondary field also empties the
                    // secondary number held in the session.
                    _session.ContactInfo.SecondaryPhoneNumber = SecondaryPhoneNumber.Value;
                    await _navigationProvider.NavigateToAsync<ContactInfoViewModel, bool>(true);
                }
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
            }
            return null;
        }

        /// <summary>
        /// To display the error according to the responsecode
        /// </summary>
        /// <param name="responseCode"></param>
        /// <returns></returns>
        private string GetDescriptiveResponse(string responseCode)
        {
            // Each PhoneResponseCodes value listed below maps to its own localized message, with
            // separate texts for the 1 and 2 variants of phone type and phone number; any other
            // value yields the generic failure text also given to InvokeMethod.
            string errorText = string.Empty;
            switch (EnumHelper.GetEnum<PhoneResponseCodes>(responseCode))
            {
                case PhoneResponseCodes.CustomerNotFound:
                    errorText = _languageProvider["ContactInfo_Customer_Not_Found_Error"];
                    break;
                case PhoneResponseCodes.InvalidAuthenticatedUser:
                    errorText = _languageProvider["ContactInfo_Invalid_Authenticated_User_Error"];
                    break;
                case PhoneResponseCodes.InvalidPhoneType1:
                    errorText = _languageProvider["ContactInfo_EditPhoneNumber_Invalid_PhoneType1_Error"];
                    break;
                case PhoneResponseCodes.InvalidPhoneType2:
                    errorText = _languageProvider["ContactInfo_EditPhoneNumber_Invalid_PhoneType2_Error"];
                    break;
                case PhoneResponseCodes.InvalidPhoneNumber1:
                    errorText = _languageProvider["ContactInfo_EditPhoneNumber_Invalid_PhoneNumber1_Error"];
                    break;
                case PhoneResponseCodes.InvalidPhoneNumber2:
                    errorText = _languageProvider["ContactInfo_EditPhoneNumber_Invalid_PhoneNumber2_Error"];
                    break;
                case PhoneResponseCodes.InvalidRequest:
                    errorText = _languageProvider["ContactInfo_Invalid_Request_Error"];
                    break;
                case PhoneResponseCodes.SystemUnavailable:
                    errorText = _languageProvider["ContactInfo_System_Unavailable_Error"];
                    break;
                default:
                    errorText = _languageProvider["ContactInfo_EditPhoneNumber_FailureMessageText"];
                    break;
            }
            return errorText;
        }

        /// <summary>
        /// Add or removes validation rules for secondary phone number
        /// </summary>
        private void UpdateSecondaryPhone()
        {
            // A blank or whitespace-only secondary number drops both its errors and its rules, so
            // no stale message stays shown and no rule applies to the empty field.
            if (string.IsNullOrWhiteSpace(SecondaryPhoneNumber.Value))
            {
                SecondaryPhoneNumber.Errors.Clear();
                SecondaryPhoneNumber.Validations.Clear();
            }
            else
            {
                // Rules are added only when none are present, so repeated calls while the field
                // holds text do not stack duplicates; the format rule uses the primary field's
                // pattern, and NotMatchRule is built over the secondary and primary objects.
                if(SecondaryPhoneNumber.Validations.Count == 0)
                {
                    SecondaryPhoneNumber.Validations.Add
                    (
                        new IsMatchingRegexRule<string>("^(\\(\\d{3}\\) \\d{3}-\\d{4}|\\d{10})$")
                        {
                            ValidationMessage = _languageProvider["EditPhoneNumber_PhoneNumberInvalid"]
                        }
                    );

                    SecondaryPhoneNumber.Validations.Add
                    (
                        new NotMatchRule<string>(SecondaryPhoneNumber, PrimaryPhoneNumber)
                        {
                            ValidationMessage = _languageProvider["ContactInfo_Primay_Seconday_PhoneNumbers_Match_Error"]
                        }
                    );
                }
            }
            // Validation runs on both paths so the field's error state reflects the rules it now
            // holds.
            SecondaryPhoneNumber.Validate();
        }


        /// <summary>
        /// A non-empty number becomes the label followed by each character with a space after it,
        /// so 1234567890 is read as '1 2 3 4 5 6 7 8 9 0 '. An empty number gives the label, a
        /// space, the localized required text and a period.
        /// </summary>
        private void SetPrimaryPhoneNumberAda()
        {
            PrimaryPhoneNumberAda = !string.IsNullOrEmpty(PrimaryPhoneNumber?.Value) ?
                $"{_languageProvider["ContactInfo_PrimaryPhoneNumber"]} {Regex.Replace(PrimaryPhoneNumber?.Value, ".{1}", "$0 ")}" : $"{_languageProvider["ContactInfo_PrimaryPhoneNumber"]} {_languageProvider["TextEntry_SecondaryTitle_RequiredText"]}.{string.Empty}";
        }


        /// <summary>
        /// Uses the same character spacing as the primary text, but an empty secondary number gives
        /// only the label and a period, with no required text.
        /// </summary>
        private void SetSecondaryPhoneNumberAda()
        {
            SecondaryPhoneNumberAda = !string.IsNullOrEmpty(SecondaryPhoneNumber?.Value) ?
                $"{_languageProvider["ContactInfo_SecondaryPhoneNumber"]} {Regex.Replace(SecondaryPhoneNumber?.Value, ".{1}", "$0 ")}" : $"{_languageProvider["ContactInfo_SecondaryPhoneNumber"]}.{string.Empty}";
        }
        #endregion
    }
}
