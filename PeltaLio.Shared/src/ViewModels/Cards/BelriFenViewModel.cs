/*
 * Shows a page whose title comes from the language provider and exposes OpenURICommand, which asks
 * the navigation provider to open a web address when invoked.
 */
using System.Windows.Input;

using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using Xamarin.Essentials;

namespace PeltaLio.Shared.ViewModels.Cards
{
    public class BelriFenViewModel : BaseViewModel
    {
        #region Private members
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        #endregion

        #region Constructor
        public BelriFenViewModel(INavigationProvider navigationProvider, ILanguageProvider languageProvider, ISession session) : base(session)
        {
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;

            PageTitle = _languageProvider["BelriFen_PageTitle"];
            // The address is fixed in code, so the command opens the same page every time and
            // depends on no state.
            OpenURICommand = CreateCommand(() => { _navigationProvider.OpenUri("https://www.bank.example/promo/lockit-card-controls?iid=mob_lockit_faq"); });
        }
        #endregion

        #region Public properties

        #region Commands
        public ICommand OpenURICommand { get; private set; }
        #endregion
        #endregion
    }
}
