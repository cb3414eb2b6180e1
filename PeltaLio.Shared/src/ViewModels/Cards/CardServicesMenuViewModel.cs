/*
 * Sets the card services menu's page title once, in the constructor, from the language provider;
 * it adds nothing else to the base view model.
 */
using PeltaLio.Shared.Providers.Language;

namespace PeltaLio.Shared.ViewModels.Cards
{
    public class CardServicesMenuViewModel : BaseViewModel
    {
        readonly ILanguageProvider _languageProvider;

        public CardServicesMenuViewModel(ILanguageProvider languageProvider, ISession session) : base(session)
        {
            _languageProvider = languageProvider;
            PageTitle = _languageProvider[TranslationKey.CardServicesPageTitle];
        }
    }
}
