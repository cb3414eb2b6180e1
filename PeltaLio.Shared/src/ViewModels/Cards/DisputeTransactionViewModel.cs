/*
 * Backs a dispute-transaction screen that offers phone links, external links and a route into the
 * card hub. Its commands lead to three paths. Calls record an analytics link click and open a tel:
 * URI. Links open the given address. Managing cards fetches cards from the service, fills them in
 * through the card hub provider, and either navigates to the card hub or sets an Alert. The card
 * shown is taken from the navigation parameter in InitializeAsync, and a page-load analytics state
 * is tracked in the constructor.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.CardHub;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.ViewModels.Cards
{
    public class DisputeTransactionViewModel : BaseViewModel
    {
        readonly INavigationProvider _navigationProvider;
        readonly Providers.Language.ILanguageProvider _languageProvider;
        readonly ICardHubProvider _cardHubProvider;
        readonly ICardHubService _cardHubService;
        private CardHubCard _card;
        /// <summary>
        /// Spoken label for the contact-and-support control, built once in the constructor from
        /// three localized strings.
        /// </summary>
        private string _contactSupportADA;
        public CardHubCard Card
        {
            get => _card;
            set => SetProperty(ref _card, value);
        }

        public ICommand PhoneCommand { get; private set; }
        public ICommand ManageCardsCommand { get; private set; }
        public ICommand NavigateCommand { get; }
            
        /// <summary>
        ///   Gets or sets the <see cref="ContactSupportADA"/> for the user interface.
        /// </summary>
        public string ContactSupportADA
        {
            get => _contactSupportADA;
            set => SetProperty(ref _contactSupportADA, value);
        }
        public DisputeTransactionViewModel(INavigationProvider navigationProvider, Providers.Language.ILanguageProvider languageProvider, ICardHubProvider cardHubProvider, ICardHubService cardHubService, ISession session) : base(session)
        {
            PageTitle = languageProvider["DisputeTransaction_Title"];
            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;
            _cardHubProvider = cardHubProvider;
            _cardHubService = cardHubService;

            PhoneCommand = this.CreateRelayCommand<string>(CallPhone);
            // ManageCards runs through the base helper for async commands; the true argument is
            // passed through as the base class defines it.
            ManageCardsCommand = CreateCommandAsync(ManageCards, true);
            NavigateCommand = this.CreateRelayCommand<string>(address => 
            { 
                _navigationProvider.OpenUri(address); 
            });
            // For example, the result has the form "<go to contact>, <button>. <double tap>", with
            // the three parts taken from the language provider.
            ContactSupportADA = _languageProvider["DisputeTransaction_GoToContactAndSupport"] + ", " + _languageProvider["AdaButton"] + ". " + _languageProvider["DoubleTapToActivate"];

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|dispute transaction", "services", null, null);
        }

        /// <summary>
        /// Any failure ends the method with an Alert and no navigation. Service errors and other
        /// exceptions each get their own message. An empty card list gets the no-eligible-card
        /// message.
        /// </summary>
        private async Task ManageCards()
        {
            CardHubList cardHubrResult = null;

            // The lambda stores the service result in a captured local, so the code after
            // InvokeMethod can read the cards.
            var serviceCardHub = new ServiceMethod(async () =>
            {
                cardHubrResult = await _cardHubService.GetCards();

                return cardHubrResult;
            });

            try
            {
                // If InvokeMethod throws, the two catches below log with EventType.LoadCardsFailed
                // and set an Alert. ServiceUnavailableException must be caught before Exception,
                // or the general handler would take it.
                await InvokeMethod(serviceCardHub, _languageProvider["Cards_ServiceUnavailable"], false, true);
            }
            catch (ServiceUnavailableException ex)
            {
                var messageLog = "ServiceUnavailableException: Client: DisputeTransactionViewModel: GetCards: " + ex.ToString();
                LogException(ex, messageLog, EventType.LoadCardsFailed);

                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["Cards_ServiceUnavailable"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper()
                };
                return;
            }
            catch (Exception ex)
            {
                var messageLog = "Exception:  Client: DisputeTransactionViewModel: GetCards: " + ex.ToString();
                LogException(ex, messageLog, EventType.LoadCardsFailed);

                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["UnableToProcess"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper()
                };
                return;
            }

            // When Cards is null, the comparison is false rather than true, so control goes on to
            // SetCardData. Its result is checked again below.
            if (cardHubrResult.Cards?.Count == 0)
            {
                Alert = new Alert
                {
                    Title = _languageProvider["CardHub_NoEligibleCard"],
                    Message = _languageProvider["CardHub_NoEligibleCardMessage"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper()
                };
                return;
            }
            
            // The provider builds the list that is handed to the card hub. Only that list's Cards
            // decide whether navigation happens.
            var cardHubList = await _cardHubProvider.SetCardData(cardHubrResult);
            if(cardHubList.Cards?.Any() == true)
            {
                // The card hub is opened at its first entry.
                cardHubList.Position = 0;
                await _navigationProvider.NavigateToAsync<CardHubViewModel, CardHubList>(cardHubList);
            }
            else
            {
                Alert = new Alert
                {
                    Title = _languageProvider["CardHub_NoEligibleCard"],
                    Message = _languageProvider["CardHub_NoEligibleCardMessage"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper()
                };
                return;
            }
        }

        private void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|dispute transaction", "services", null, null);
        }

        /// <summary>
        /// Empty or null input does nothing. Any other string is dialled, but only the three listed
        /// numbers also record a link-click event, each with its own card label.
        /// </summary>
        private void CallPhone(string phoneNumber)
        {
            if (!string.IsNullOrEmpty(phoneNumber))
            {
                switch (phoneNumber)
                {
                    case ("800-555-0101"):
                        AnalyticsServiceProvider.TrackActionForLinkClick("dispute transaction|contact us|checkcard", LinkType.Exit.ToString(), "mob|services|dispute transaction", "services", null);
                        break;
                    case ("800-555-0102"):
                        AnalyticsServiceProvider.TrackActionForLinkClick("dispute transaction|contact us|credit card", LinkType.Exit.ToString(), "mob|services|dispute transaction", "services", null);
                        break;
                    case ("800-555-0103"):
                        AnalyticsServiceProvider.TrackActionForLinkClick("dispute transaction|contact us|now card", LinkType.Exit.ToString(), "mob|services|dispute transaction", "services", null);
                        break;
                }
                // The number is passed into the tel: scheme unchanged, e.g. "tel:800-555-0101".
                _navigationProvider.OpenUri($"tel:{phoneNumber}");
            }
                
        }
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // The "as" cast leaves Card null when the parameter is missing or not a CardHubCard.
            Card = parameter as CardHubCard;
            // No Alert is returned to the caller after initialization.
            return await Task.FromResult<Alert>(null);
        }
    }
}
