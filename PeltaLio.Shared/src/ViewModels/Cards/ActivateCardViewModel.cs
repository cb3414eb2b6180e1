/*
 * Collects a card number and expiration date, checks each against a length rule, and asks the card
 * hub service to activate the card that was passed in on navigation. InitializeAsync stores that
 * card. The constructor wires ActivateCardCommand to ActivateCard and registers both fields so
 * that ValidateAll checks them. ActivateCard encrypts both entered values and sends them with the
 * card's type and bank. On success it navigates to a status page and may prompt for an app rating;
 * otherwise SetPinReminderAlerts shows an error alert.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Cards;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;

using System.Collections.Generic;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Validation.Rules;

namespace PeltaLio.Shared.ViewModels.Cards
{
    public class ActivateCardViewModel : BaseViewModel
    {
        #region Private members
        private readonly INavigationProvider _navigationProvider;
        private readonly ICardHubService _cardHubService;
        private readonly ILanguageProvider _languageProvider;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IInitiateAppRatingProvider _initiateAppRatingProvider;
        private readonly IConfigurationProvider _configurationProvider;

        /// <summary>
        /// Set from the navigation parameter in InitializeAsync; ActivateCard reads its Type and
        /// Bank, so it must hold a CardHubCard before the command runs.
        /// </summary>
        private CardHubCard _card;

        private Validatable<string> _cardNumber = new Validatable<string>();
        private Validatable<string> _expirationDate = new Validatable<string>();
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IReportingService _reportingService;
        #endregion

        #region Constructor
        public ActivateCardViewModel(ICardHubService cardHubService, ILanguageProvider languageProvider, ICryptoProvider cryptoProvider, INavigationProvider navigationProvider, IInitiateAppRatingProvider initiateAppRatingProvider
            , IConfigurationProvider configurationProvider, ISession session, IDeviceInfoProvider deviceInfoProvider, IReportingService reportingService) : base(session, reportingService, deviceInfoProvider, cryptoProvider)
        {
            _cardHubService = cardHubService;
            _languageProvider = languageProvider;
            _cryptoProvider = cryptoProvider;
            _navigationProvider = navigationProvider;
            _initiateAppRatingProvider = initiateAppRatingProvider;
            _configurationProvider = configurationProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _reportingService = reportingService;

            PageTitle = languageProvider[LanguageKeys.CardServices_ActivateCard];

            ActivateCardCommand = CreateCommandAsync(ActivateCard);

            // Registering both fields here is what makes ValidateAll in ActivateCard check them;
            // the length rules are attached right after, to the same Validatable instances.
            AddValidations(new List<IValidatable> { CardNumber, ExpirationDate });
            AddValidationRules();

            // OnBackToPageLoad tracks this same page-load event again.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|activate card", "services");
        }
        #endregion

        #region Public properties

        #region Commands
        public ICommand ActivateCardCommand { get; private set; }
        #endregion

        public Validatable<string> CardNumber
        {
            get { return _cardNumber; }
            set { SetProperty(ref _cardNumber, value); }
        }

        public Validatable<string> ExpirationDate
        {
            get { return _expirationDate; }
            set { SetProperty(ref _expirationDate, value); }
        }

        public CardHubCard Card
        {
            get { return _card; }
            set { SetProperty(ref _card, value);}
        }
        #endregion
        #region Commands

        private void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|activate card", "services");
        }

        public async Task ActivateCard()
        {
            // When either registered field fails its length rule, nothing is sent and no alert is
            // raised by this method.
            if (ValidateAll())
            {
                NoContentResult result = null;

                // The lambda assigns the outer result as well as returning it, so the outcome can
                // be read after InvokeMethod returns.
                var loadFunction = new ServiceMethod(async () => {

                    // Spaces are stripped from the card number before encryption, so a
                    // 19-character entry such as "1234 5678 9012 3456" is sent as 16 digits; the
                    // expiration date is encrypted exactly as entered.
                    result = await _cardHubService.ActivateCard(Card.Type, Card.Bank, _cryptoProvider.Encrypt(_cardNumber.Value.Replace(" ", string.Empty)), _cryptoProvider.Encrypt(_expirationDate.Value));
                    return result;
                });

                try
                {
                    await InvokeMethod(loadFunction, "", true, true);
                }
                catch (Exception ex)//UI catch all
                {
                    string additionalData = "Exception:  Client: ActivateCard: " + ex.ToString();
                    LogException(ex, additionalData, EventType.CardActivationFailed);
                }

                // If the call threw or never assigned result, it is still null and the error
                // alert is shown.
                if (result != null && result.IsSuccessful)
                {
                    await _navigationProvider.NavigateToAsync<StatusViewModel, StatusInfo>(new StatusInfo
                    {
                        PageTitle = _languageProvider[LanguageKeys.CardServices_ActivateCard],
                        MessageOne = _languageProvider[LanguageKeys.CardServices_ActivateCard_SuccessOne],
                        MessageTwo = _languageProvider[LanguageKeys.CardServices_ActivateCard_SuccessTwo]
                    });

                    // The rating prompt runs only after a successful activation, only once
                    // navigation to the status page has completed, and only when this feature is
                    // available in configuration.
                    if (_configurationProvider.IsFeatureAvailable(Feature.RateTheAppActivateCard))
                    {
                        await _initiateAppRatingProvider.InitiateReviewAsync();
                    }
                }
                else
                {
                    SetPinReminderAlerts(result?.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// Maps the server's error text to an alert. Each listed message, any other text and a null
        /// message all produce the same activation-error alert with an OK button.
        /// </summary>
        private void SetPinReminderAlerts(string errorMessage)
        {
            switch (errorMessage)
            {
                case "Card number is not valid":
                    SetAlert(AppResources.Error_Title, _languageProvider[LanguageKeys.CardServices_ActivateCard_Error], _languageProvider[LanguageKeys.Caps_OK_Button_Text]);
                    break;
                case "Card expiry is not valid":
                    SetAlert(AppResources.Error_Title, _languageProvider[LanguageKeys.CardServices_ActivateCard_Error], _languageProvider[LanguageKeys.Caps_OK_Button_Text]);
                    break;
                case "Card status is other than activated and notactivated":
                    SetAlert(AppResources.Error_Title, _languageProvider[LanguageKeys.CardServices_ActivateCard_Error], _languageProvider[LanguageKeys.Caps_OK_Button_Text]);
                    break;
                default:
                    SetAlert(AppResources.Error_Title, _languageProvider[LanguageKeys.CardServices_ActivateCard_Error], _languageProvider[LanguageKeys.Caps_OK_Button_Text]);
                    break;
            }
        }
        #endregion

        #region Private methods

        private void AddValidationRules()
        {
            // Both rules require an exact length. The card number must be 19 characters including
            // its spaces, and the expiration date exactly 4, so a five-character entry like
            // "12/34" fails.
            CardNumber.Validations.Add(new LengthRule<string>(ComparisonType.EqualTo) { RequiredLength = 19, ValidationMessage = _languageProvider[LanguageKeys.CardServices_ActivateCard_InvalidCard] });
            ExpirationDate.Validations.Add(new LengthRule<string> (ComparisonType.EqualTo) { RequiredLength = 4, ValidationMessage = _languageProvider[LanguageKeys.CardServices_ActivateCard_InvalidExpirationDate] });
        }
        #endregion

        #region Override methods

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // The as cast leaves Card null for any other parameter type, and no alert is returned
            // in either case.
            Card = parameter as CardHubCard;

            return await Task.FromResult<Alert>(null);
        }

        #endregion
    }
}
