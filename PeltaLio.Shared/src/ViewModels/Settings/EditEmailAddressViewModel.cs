/*
 * Lets the user enter a new email address twice, validates both entries, gets the change
 * authorized through the high-risk activity provider and then sends it to the customer service.
 * The save command runs AuthorizeSaveEmailAddressAction, which calls Validate and calls Authorize
 * only when validation passes. Its success callback runs SaveEmailAddress, which updates the
 * email, stores it in the session's ContactInfo and navigates to ContactInfoViewModel. Response
 * codes become localized alert text through GetDescriptiveResponse. The Ada strings are rebuilt
 * when a field object is replaced or the page initializes, and the focus flags mark the first
 * invalid field after a failed save.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Customer;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using PeltaLio.Shared.Providers.Analytics;

namespace PeltaLio.Shared.ViewModels.Settings
{
    public class EditEmailAddressViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly ICustomerService _customerService;
        private readonly ISession _session;
        private readonly IAccountsService _accountsService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IHighRiskActivityProvider _highRiskActivityProvider;

        /// <summary>
        /// Hold the two Validatable fields; AddValidationRules fills their rule lists once, and the
        /// confirmation field's rules refer to the email field as well.
        /// </summary>
        private Validatable<string> _emailAddress;
        private Validatable<string> _confirmationEmailAddress;
        /// <summary>
        /// Built by SetEmailAddressAda and SetConfirmEmailAddressAda from the field label, a
        /// required marker when the value is empty, and the current value.
        /// </summary>
        private string _emailAddressAda;
        private string _confirmEmailAddressAda;
        /// <summary>
        /// Set to true after a failed validation to mark which field should receive focus; nothing
        /// in this class sets them back to false.
        /// </summary>
        private bool _emailAddressAdaFocus;
        private bool _confirmEmailAddressAdaFocus;

        public EditEmailAddressViewModel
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
            _customerService = customerService;
            _accountsService = accountsService;
            _deviceInfoProvider = deviceInfoProvider;
            _highRiskActivityProvider = highRiskActivityProvider;
            _session = session;
            PageTitle = _languageProvider["EditEmailAddress_PageTitle"];

            // The command delegates to AuthorizeSaveEmailAddressAction, whose task completes only
            // when the authorization flow reports back or validation fails.
            SaveEmailAddressCommand = CreateCommandAsync(AuthorizeSaveEmailAddressAction, true);
            // The setters call the Ada builders, which read localized text, so _languageProvider
            // must already be assigned; both fields must also exist before AddValidationRules adds
            // rules to them.
            EmailAddress = new Validatable<string>();
            ConfirmEmailAddress = new Validatable<string>();
            AddValidationRules();
        }

        #region Properties

        public Validatable<string> EmailAddress
        {
            get
            {
                return _emailAddress;
            }
            set
            {
                // Replacing the whole Validatable rebuilds the Ada text; changing only its Value
                // does not pass through this setter.
                SetProperty(ref _emailAddress, value);
                SetEmailAddressAda();
            }
        }

        public Validatable<string> ConfirmEmailAddress
        {
            get
            {
                return _confirmationEmailAddress;
            }
            set
            {
                SetProperty(ref _confirmationEmailAddress, value);
                SetConfirmEmailAddressAda();
            }
        }

        public string EmailAddressAda
        {
            get
            {
                return _emailAddressAda;
            }
            set
            {
                SetProperty(ref _emailAddressAda, value);
            }
        }
        public string ConfirmEmailAddressAda
        {
            get
            {
                return _confirmEmailAddressAda;
            }
            set
            {
                SetProperty(ref _confirmEmailAddressAda, value);
            }
        }

        public bool EmailAddressAdaFocus
        {
            get
            {
                return _emailAddressAdaFocus;
            }
            set
            {
                SetProperty(ref _emailAddressAdaFocus, value);
            }
        }

        public bool ConfirmEmailAddressAdaFocus
        {
            get
            {
                return _confirmEmailAddressAdaFocus;
            }
            set
            {
                SetProperty(ref _confirmEmailAddressAdaFocus, value);
            }
        }

        public ICommand SaveEmailAddressCommand { get; private set; }
        #endregion

        /// <summary>
        /// Prefills the email field when the navigation parameter is a string; the confirmation
        /// field is not prefilled, so the user has to retype the address. Any other parameter
        /// leaves both fields as they are.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            if (parameter is string email)
            {
                EmailAddress.Value = email;
            }
            // Setting EmailAddress.Value above bypasses the property setter, so both Ada texts are
            // rebuilt here to reflect any prefilled value.
            SetEmailAddressAda();
            SetConfirmEmailAddressAda();


            // The page-load and 'start' events are sent on every initialization; the matching
            // 'complete' event is sent from SaveEmailAddress after a successful update.
            AnalyticsServiceProvider.TrackStateForPageLoad
            (
                        page: "mob|settings|edit email address",
                        category: "settings",
                        subChannel: null,
                        data: null
            );

            AnalyticsServiceProvider.TrackActionForToolTrack
            (
                toolName: "edit email",
                toolStep: "start",
                category: "settings"
            );
            return await Task.FromResult<Alert>(null);
        }

        #region Private Methods
        /// <summary>
        /// The returned task completes through the authorize callbacks, the catch block, or at once
        /// with false when validation fails.
        /// </summary>
        private Task<bool> AuthorizeSaveEmailAddressAction()
        {
            // The completion source turns the callback-based Authorize call into a Task. The paths
            // below set its result: true after the save callback finishes, and false on an
            // authorization error, a cancel, invalid input or an exception.
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
            try
            {
                if (Validate())
                {

                    _highRiskActivityProvider.Authorize
                    (
                        journeyName: "edit_email",
                        additionalJourneyParams: null,
                        eventReportingPrefix: "Edit Email Address - ",
                        targetSelectionScreenAdobePageName: "mob|settings|edit email address confirm your identity otp",
                        submitOtpScreenAdobePageName: "mob|settings|edit email address enter the otp",
                        successCallback: async (string ticket) =>
                        {
                            // The result becomes true once SaveEmailAddress returns, whether it
                            // stored the email or showed an error alert, because that method
                            // reports its own failures and returns null.
                            await SaveEmailAddress();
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
                            // Cancelling the identity check ends the command with false and shows
                            // nothing.
                            tcs.SetResult(false);
                        },
                        targetSelectionScreenConfig: null,
                        submitOtpScreenConfig: null
                    );
                }
                else
                {
                    // Only one field gets focus: the email field takes priority, and the
                    // confirmation field is flagged only when the email field is valid.
                    if (EmailAddress?.IsValid != true)
                    {
                        EmailAddressAdaFocus = true;
                    }
                    else if (ConfirmEmailAddress?.IsValid != true)
                    {
                        ConfirmEmailAddressAdaFocus = true;
                    }
                    tcs.SetResult(false);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from Validate or Authorize are logged and end the command with false
                // instead of propagating.
                CrashLogger.TrackError(ex);
                tcs.SetResult(false);
            }
            return tcs.Task;
        }
        /// <summary>
        /// Sends the new address through InvokeMethod with a localized failure text and then
        /// branches on the response. A non-empty ResponseCode shows a mapped error alert and keeps
        /// the user on the page. Otherwise, when IsSuccessful is true, it records completion, makes
        /// sure the session holds contact info, stores the address there and navigates to
        /// ContactInfoViewModel. Exceptions are logged, and the method returns null.
        /// </summary>
        private async Task<Alert> SaveEmailAddress()
        {
            try
            {
                // Declared outside the lambda so the result assigned inside InvokeMethod can be
                // inspected afterwards.
                CustomerBaseModel response = null;
                await InvokeMethod(async () =>
                {
                    response = await _customerService.UpdateEmail(EmailAddress.Value);
                    return response;
                }, _languageProvider["ContactInfo_EditEmailAddress_FailureMessageText"]);
                // A response code takes priority over IsSuccessful, so a response carrying a code
                // shows the error even if it also reports success.
                if (!string.IsNullOrEmpty(response?.ResponseCode))
                {
                    SetAlert(_languageProvider["Error_Title"], GetDescriptiveResponse(response?.ResponseCode), _languageProvider["Error_ButtonText_Ok"]);
                }
                else if (response.IsSuccessful)
                {
                    //Tracking
                    AnalyticsServiceProvider.TrackActionForToolTrack
                        (
                        toolName: "edit email",
                        toolStep: "complete",
                        category: "settings"
                        );

                    // The accounts call runs only when the session has no contact info; either
                    // way, ContactInfo is made non-null below before the address is written.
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

                    _session.ContactInfo = _session.ContactInfo ?? new Models.Settings.ContactInfo();
                    _session.ContactInfo.EmailAddress = EmailAddress.Value;
                    // The true argument is passed to ContactInfoViewModel as its navigation
                    // parameter.
                    await _navigationProvider.NavigateToAsync<ContactInfoViewModel, bool>(true);
                }
            }
            catch (System.Exception ex)
            {
               CrashLogger.TrackError(ex);
            }
            return null;
        }

        /// <summary>
        /// Maps a response code string to localized error text through EmailResponseCodes; any enum
        /// value not listed here falls to the same generic failure text that InvokeMethod is given.
        /// </summary>
        private string GetDescriptiveResponse(string responseCode)
        {
            string errorText = string.Empty;
            switch (EnumHelper.GetEnum<EmailResponseCodes>(responseCode))
            {
                case EmailResponseCodes.CustomerNotFound:
                    errorText = _languageProvider["ContactInfo_Customer_Not_Found_Error"];
                    break;
                case EmailResponseCodes.InvalidAuthenticatedUser:
                    errorText = _languageProvider["ContactInfo_Invalid_Authenticated_User_Error"];
                    break;
                case EmailResponseCodes.InvalidEmailAddress:
                    errorText = _languageProvider["ContactInfo_EditEmailAddress_Invalid_Email_Address_Error"];
                    break;
                case EmailResponseCodes.InvalidEmailFormat:
                    errorText = _languageProvider["ContactInfo_EditEmailAddress_Invalid_Email_Formart_Error"];
                    break;
                case EmailResponseCodes.InvaildRequest:
                    errorText = _languageProvider["ContactInfo_Invalid_Request_Error"];
                    break;
                case EmailResponseCodes.SystemUnavailable:
                    errorText = _languageProvider["ContactInfo_System_Unavailable_Error"];
                    break;
                default:
                    errorText = _languageProvider["ContactInfo_EditEmailAddress_FailureMessageText"];
                    break;
            }

            return errorText;
        }
        /// <summary>
        /// Adds rules to both fields, so it must run after the constructor creates them. A valid
        /// address is non-empty and matches this pattern: word characters, dots or hyphens, then an
        /// @, then a domain of word characters, hyphens or dots, ending in a dot followed only by
        /// letters. A domain with no dot after the @, or one whose last part contains digits,
        /// fails.
        /// </summary>
        private void AddValidationRules()
        {
            EmailAddress.Validations.AddRange(new IValidationRule<string>[]
            {
                new IsNotNullOrEmptyRule<string>
                {
                    ValidationMessage = _languageProvider["ContactInfo_EmailAddress_Inline_Error"],
                },
                new IsMatchingRegexRule<string>("^([\\w\\.\\-_]+)@([\\w\\-_.]+)((\\.([a-zA-Z]+)))$")
                {
                    ValidationMessage=_languageProvider["ContactInfo_EmailAddress_Format_Error"]
                }
               
            });

            // The confirmation field repeats the empty and format checks and adds a MatchRule over
            // the current ConfirmEmailAddress and EmailAddress instances, carrying the mismatch
            // message.
            ConfirmEmailAddress.Validations.AddRange(new IValidationRule<string>[]
            {
                new IsNotNullOrEmptyRule<string>
                {
                    ValidationMessage = _languageProvider["ContactInfo_ConfirmEmailAddress_Inline_Error"],
                },
                new IsMatchingRegexRule<string>("^([\\w\\.\\-_]+)@([\\w\\-_.]+)((\\.([a-zA-Z]+)))$")
                {
                    ValidationMessage=_languageProvider["ContactInfo_EmailAddress_Format_Error"]
                },
                  new MatchRule<string>(ConfirmEmailAddress, EmailAddress)
                {
                    ValidationMessage=_languageProvider["ContactInfo_EmailConfirmEmailAddress_Mismatch_Error"]
                }
            });
        }

        /// <summary>
        /// Both fields are validated before the results are combined, so each field's errors are
        /// refreshed even when the first one fails; if either field object is null, the save is
        /// refused.
        /// </summary>
        private bool Validate()
        {
            if (EmailAddress != null && ConfirmEmailAddress != null)
            {
                EmailAddress.Validate();
                ConfirmEmailAddress.Validate();
                return EmailAddress.IsValid && ConfirmEmailAddress.IsValid;
            }
            return false;
        }

        /// <summary>
        /// With an empty value the text reads 'Label. Required. ' (using the localized strings);
        /// with a value v it reads 'Label.  v', with two spaces because the marker is empty.
        /// </summary>
        private void SetEmailAddressAda()
        {
            string requiredText = string.IsNullOrEmpty(EmailAddress?.Value) ? $"{_languageProvider["TextEntry_SecondaryTitle_RequiredText"]}." : string.Empty;
            EmailAddressAda = $"{_languageProvider["ContactInfo_EmailAddress"]}. {requiredText} {EmailAddress?.Value}";
        }
        private void SetConfirmEmailAddressAda()
        {
            string requiredText = string.IsNullOrEmpty(ConfirmEmailAddress?.Value) ? $"{_languageProvider["TextEntry_SecondaryTitle_RequiredText"]}." : string.Empty;
            ConfirmEmailAddressAda = $"{_languageProvider["ContactInfo_ConfirmEmailAddress"]}. {requiredText} {ConfirmEmailAddress?.Value}";
        }


        #endregion
    }
}
