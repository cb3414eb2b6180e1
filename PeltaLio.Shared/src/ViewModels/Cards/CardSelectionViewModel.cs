/*
 * Lets the user pick one card from a list and then opens a card-service page for that card.
 * InitializeAsync reads Destination and Cards properties from the parameter object by reflection,
 * stores the destination type and sets the page title. It also fills each card's display and
 * accessibility text and copies the cards into Cards. Setting SelectedCard pushes the page that
 * matches the stored destination and passes it the card, and the push callback sends this page's
 * analytics again.
 */
#region Using Directives

using System.Collections.ObjectModel;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Models.Accounts;
using System.Threading.Tasks;
using System;
using System.Linq;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Analytics;
using System.Reflection;

#endregion

namespace PeltaLio.Shared.ViewModels.Cards
{
    public class CardSelectionViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private Type _destination;
        private ObservableCollection<Card> _cards;

        public CardSelectionViewModel(INavigationProvider navigationProvider,
                                      ILanguageProvider languageProvider,
                                      ISession session) : base(session)
        {
            //Setup variables
            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;
        }

        public ObservableCollection<Card> Cards
        {
            get { return _cards; }
            set { SetProperty(ref _cards, value); }
        }

        /// <summary>
        /// Write-only. A non-null card raises change notification and starts navigation without
        /// awaiting it; a null value does nothing, and an unknown destination only raises the
        /// notification.
        /// </summary>
        public Card SelectedCard
        {
            set
            {
                if (value != null)
                {
                    OnPropertyChanged();

                    switch (_destination?.Name)
                    {
                        case nameof(LostStolenCardViewModel):
                            // The lambda hands OnBackToPageLoad to the navigation provider, which
                            // replays the page-load analytics for the stored destination.
                            _ = _navigationProvider.PushToAsync<LostStolenCardViewModel, Card>(value, () => OnBackToPageLoad());
                            break;
                        case nameof(ReplaceCardViewModel):
                            _ = _navigationProvider.PushToAsync<ReplaceCardViewModel, Card>(value, () => OnBackToPageLoad());
                            break;
                        case nameof(LockItViewModel):
                            _ = _navigationProvider.PushToAsync<LockItViewModel, Card>(value, () => OnBackToPageLoad());
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The parameter can be any object with Destination and Cards properties, such as an
        /// anonymous type. If either property is missing, or the parameter is null, an error alert
        /// is returned and nothing is stored.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            var destinationParam = parameter?.GetType();

            if (destinationParam?.GetProperty("Destination") == null || destinationParam?.GetProperty("Cards") == null)
            {
                return await Task.FromResult(new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["CardSelectionGenericError"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                });
            }

            var cardsParam = destinationParam?.GetProperty("Cards").GetValue(parameter);

            // If Cards is not an ObservableCollection<Card>, the destination, title and list stay
            // unset and null is returned with no alert.
            if (cardsParam is ObservableCollection<Card> cards)
            {
                _destination = destinationParam?.GetProperty("Destination").GetValue(parameter) as Type;

                // Only the three known destination types get a title, card text and analytics; any
                // other type still fills Cards with the cards as they came in.
                switch (_destination?.Name)
                {
                    case nameof(LostStolenCardViewModel):
                        PageTitle = _languageProvider["LostStolenCard_PageTitle"];
                        SetCardDetails(cards);
                        AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|report lost or stolen card select a card", "services");
                        break;
                    case nameof(ReplaceCardViewModel):
                        PageTitle = _languageProvider["OrderReplacementCard"];
                        SetCardDetails(cards);
                        AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|order replacement card select a card", "services");
                        break;
                    case nameof(LockItViewModel):
                        PageTitle = _languageProvider["LockItPageTitle"];

                        // For LockIt, cards with an empty masked number are skipped, and the
                        // accessibility text also includes the card status.
                        foreach (var card in cards.Where(c => !string.IsNullOrEmpty(c.NumberMasked)))
                        {
                            // Keeps the text from the last '*' onward with spaces removed, e.g.
                            // "**** **** **** 1234" gives "*1234". If there is no '*', the whole
                            // masked number is kept with spaces removed.
                            var positionSymbol = card.NumberMasked.LastIndexOf('*');
                            card.DisplayText = card.NumberMasked.Substring(Math.Max(positionSymbol, 0)).Replace(" ", string.Empty);
                            card.CardAda = $"{card.Nickname}. {_languageProvider["CardNumber"]}. {card.DisplayText} . {card.CardStatusAda}. {_languageProvider["AdaButton"]}";
                        }
                        AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|lockit select a card", "lockit", "lockit");
                        break;
                }

                // A new collection is made so later changes to the caller's collection don't
                // change Cards. The Card objects inside are the same ones modified above.
                Cards = new ObservableCollection<Card>(cards);
            }

            return await Task.FromResult<Alert>(null);
        }

        private void OnBackToPageLoad()
        {
            AddAnalytics(_destination);
        }

        /// <summary>
        /// Sends the same page-load event that InitializeAsync sent for the stored _destination.
        /// </summary>
        private void AddAnalytics(Type destination)
        {
            switch (_destination?.Name)
            {
                case nameof(LostStolenCardViewModel):
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|report lost or stolen card select a card", "services");
                    break;
                case nameof(ReplaceCardViewModel):
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|order replacement card select a card", "services");
                    break;
                case nameof(LockItViewModel):
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|lockit select a card", "lockit", "lockit");
                    break;
            }
        }

        /// <summary>
        /// Uses each card's DisplayCardNumber as its display text. The accessibility text is built
        /// from the nickname, the card-number label, that text and the button label.
        /// </summary>
        private void SetCardDetails(ObservableCollection<Card> cardList)
        {
            foreach (var card in cardList)
            {
                card.DisplayText = card.DisplayCardNumber;
                card.CardAda = $"{card.Nickname}. {_languageProvider["CardNumber"]}. {card.DisplayText} . {_languageProvider["AdaButton"]}";
            }
        }
    }
}
