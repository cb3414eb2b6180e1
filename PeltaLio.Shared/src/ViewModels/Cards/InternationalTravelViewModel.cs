/*
 * Collects a card number, the last four SSN digits and a travel date range, checks them, and
 * reports the travel dates to the card service. Each field is a Validatable wrapper whose rules
 * are attached in the constructor, and one rule links EndingDate to BeginningDate.
 * ReviewInternationalTravelRequest encrypts the card number, with spaces removed, and the SSN
 * digits, then calls the service through InvokeMethod. On success it opens a status page;
 * otherwise it shows an alert chosen by response code. The SSN entry is cleared after every
 * attempt that reaches the service, and the card number after each returned result.
 */
#region Using Directives

using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Models.Cards;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Settings;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

#endregion

namespace PeltaLio.Shared.ViewModels.Cards
{
    public class InternationalTravelViewModel : BaseViewModel
    {
        private readonly ICardService _cardService;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        /// <summary>
        /// Both dates start at today, which is also MinimumDate, so the pickers open on a
        /// selectable value.
        /// </summary>
        private Validatable<DateTime> _beginningDate = new Validatable<DateTime> { Value = DateTime.Today };
        private Validatable<DateTime> _endingDate = new Validatable<DateTime> { Value = DateTime.Today };
        private Validatable<string> _cardNumber = new Validatable<string>();
        private Validatable<string> _last4Ssn = new Validatable<string>();

        public InternationalTravelViewModel(ICardService cardService,
                                            ILanguageProvider languageProvider,
                                            ICryptoProvider cryptoProvider,
                                            IDeviceInfoProvider deviceInfoProvider,
                                            INavigationProvider navigationProvider,
                                            ISession session) : base(session)
        {
            _cardService = cardService;
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _cryptoProvider = cryptoProvider;
            _deviceInfoProvider = deviceInfoProvider;

            // Dates from today through 365 days ahead can be chosen; a page opened on day D allows
            // D to D+365.
            MinimumDate = DateTime.Now.Date;
            MaximumDate = DateTime.Now.Date.AddDays(365);

            AuthorizeInternationalUseCommand = CreateCommandAsync(ReviewInternationalTravelRequest, true);
            PageTitle = _languageProvider["InternationalTravelPageTitle"];

            AddValidationRules();

            // Page-load analytics are sent from the constructor, once for each instance.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|international travel", "services");
        }

        /// <summary>
        /// Command to Authorize International Travel for the Card
        /// </summary>
        public ICommand AuthorizeInternationalUseCommand { get; private set; }

        /// <summary>
        /// Start of the date range that can be selected for the calendar
        /// </summary>
        public DateTime MinimumDate { get; set; }

        /// <summary>
        /// End of the date range that can be selected for the calendar
        /// </summary>
        public DateTime MaximumDate { get; set; }

        /// <summary>
        /// Beginning date of the international travel in DateTime format
        /// </summary>
        public Validatable<DateTime> BeginningDate
        {
            get { return _beginningDate; }
            set { SetProperty(ref _beginningDate, value); }
        }

        /// <summary>
        /// Ending date for the international travel in DateTime format
        /// </summary>
        public Validatable<DateTime> EndingDate
        {
            get { return _endingDate; }
            set { SetProperty(ref _endingDate, value); }
        }

        /// <summary>
        /// Bank card number
        /// </summary>
        public Validatable<string> CardNumber
        {
            get { return _cardNumber; }
            set { SetProperty(ref _cardNumber, value); }
        }

        /// <summary>
        /// Last 4 ssn of the person applying for international use for the selected card
        /// </summary>
        public Validatable<string> Last4Ssn
        {
            get { return _last4Ssn; }
            set { SetProperty(ref _last4Ssn, value); }
        }

        /// <summary>
        /// Call the service for International Travel Reporting
        /// </summary>
        public async Task ReviewInternationalTravelRequest()
        {
            // Nothing is sent when any field fails validation.
            if (Validate())
            {
                ReportInternationalTravelDatesResult result = null;

                ServiceMethod serviceMethod = async () =>
                {
                    // Spaces are stripped before encryption, so a 19-character entry such as four
                    // groups of four digits separated by spaces is sent as 16 digits.
                    result = await _cardService.ReportInternationTravelDates(BeginningDate.Value, EndingDate.Value, _cryptoProvider.Encrypt(_cardNumber.Value.Replace(" ", string.Empty)),
                                                                             _cryptoProvider.Encrypt(Last4Ssn.Value), _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                                                                             _deviceInfoProvider.AppId, _deviceInfoProvider.DeviceCategory);
                    return result;
                };

                try
                {
                    await InvokeMethod(serviceMethod);
                }
                catch (ServiceException)
                {
                    // On either service failure only the SSN is cleared; the card number and dates
                    // stay for a retry.
                    Last4Ssn.Value = string.Empty;
                    return;
                }
                catch (ServiceUnavailableException)
                {
                    Last4Ssn.Value = string.Empty;
                    return;
                }

                // A returned result with Success false has its ResponseCode turned into an alert
                // instead of navigating.
                if (result.Success)
                {
                    await _navigationProvider.NavigateToAsync<StatusViewModel, StatusInfo>(new StatusInfo
                    {
                        PageTitle = _languageProvider["InternationalTravelPageTitle"],
                        MessageOne = _languageProvider["Request_InternationalTravel_Request_Success_MessageOne"],
                        MessageTwo = _languageProvider["Request_InternationalTravel_Request_Success_MessageTwo"]
                    });
                }
                else
                {
                    SetInternationalTravelAlerts(result.ResponseCode);
                }

                // Reached for both returned outcomes, so both entries are emptied whether the
                // request succeeded or not.
                Last4Ssn.Value = string.Empty;
                CardNumber.Value = string.Empty;
            }
        }

        /// <summary>
        /// Method to display an error based on the Response code of the service call
        /// </summary>
        private void SetInternationalTravelAlerts(InternationalTravelResponseCode responseCode)
        {
            // Each code shows an alert titled with the page title and an OK button; codes not
            // listed get the generic message.
            switch (responseCode)
            {
                case InternationalTravelResponseCode.LastFourSsn:

                    SetAlert(PageTitle, _languageProvider["InternationalTravelResponse_LastFourSsn"], _languageProvider["Error_ButtonText_Ok"]);
                    return;

                case InternationalTravelResponseCode.CardInvalidForSsn:

                    SetAlert(PageTitle, _languageProvider["InternationalTravelResponse_CardInvalidForSsn"], _languageProvider["Error_ButtonText_Ok"]);
                    return;

                case InternationalTravelResponseCode.TravelDatesExist:

                    SetAlert(PageTitle, _languageProvider["InternationalTravelResponse_TrvDatesExist"], _languageProvider["Error_ButtonText_Ok"]);
                    return;

                default:
                    SetAlert(PageTitle, _languageProvider["InternationalTravelResponse_Others"], _languageProvider["Error_ButtonText_Ok"]);
                    return;
            }
        }

        /// <summary>
        /// Validates that the required fields are filled in
        /// </summary>
        /// <returns>Bool indicating if the Required fields are valid</returns>
        private bool Validate()
        {
            // All four fields are validated before IsValid is read, so every field is checked even
            // when an earlier one fails. Any null field makes the whole check false.
            if (CardNumber != null && Last4Ssn != null && BeginningDate != null && EndingDate != null)
            {
                CardNumber.Validate();
                Last4Ssn.Validate();
                BeginningDate.Validate();
                EndingDate.Validate();

                return CardNumber.IsValid && Last4Ssn.IsValid && BeginningDate.IsValid && EndingDate.IsValid;
            }
            return false;
        }

        /// <summary>
        /// Adds all validation rules needed for the view
        /// </summary>
        private void AddValidationRules()
        {
            // The SSN digits must be non-empty and exactly 4 characters; the card number must be
            // non-empty and exactly 19 characters as typed, spaces included.
            Last4Ssn.Validations.AddRange(new IValidationRule<string>[]
            {
                new IsNotNullOrEmptyRule<string> { ValidationMessage = _languageProvider["CardServices_ActivateCard_InvalidSsn"] },
                new LengthRule<string>(ComparisonType.EqualTo) { ValidationMessage = _languageProvider["CardServices_ActivateCard_InvalidSsn"], RequiredLength = 4 },
            });

            CardNumber.Validations.AddRange(new IValidationRule<string>[]
            {
                new IsNotNullOrEmptyRule<string> { ValidationMessage = _languageProvider["CardServices_ActivateCard_InvalidCard"] },
                new LengthRule<string>(ComparisonType.EqualTo) { ValidationMessage = _languageProvider["CardServices_ActivateCard_InvalidCard"], RequiredLength = 19 },
            });

            // Both dates must pass IsNotMinDateRule, each with its own message.
            BeginningDate.Validations.AddRange(new IValidationRule<DateTime>[]
            {
                new IsNotMinDateRule<DateTime> { ValidationMessage = _languageProvider["Request_InternationalTravel_Invalid_Beginning_date_Error"] }
            });

            // EndingDate also gets a CompareRule built from both wrappers with
            // GreaterThanOrEqualTo, so the range check is run when EndingDate is validated.
            EndingDate.Validations.AddRange(new IValidationRule<DateTime>[]
            {
                new IsNotMinDateRule<DateTime> { ValidationMessage = _languageProvider["Request_InternationalTravel_Invalid_End_date_Error"] },
                new CompareRule<DateTime>(EndingDate, BeginningDate, ComparisonType.GreaterThanOrEqualTo) { ValidationMessage = _languageProvider["Request_InternationalTravel_Invalid_DateRange_Error"] }
            });
        }

        #region IDisposable Support

        /// <summary>
        /// Only EndingDate is disposed here; it is the wrapper that holds the CompareRule referring
        /// to BeginningDate.
        /// </summary>
        public override void Dispose()
        {
            EndingDate.Dispose();
        }

        #endregion
    }
}
