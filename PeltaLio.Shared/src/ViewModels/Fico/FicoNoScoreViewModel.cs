/*
 * Backs the page shown when no FICO score is available. The constructor sets a localized title and
 * builds two async commands. One asks the customer service for the terms and conditions and shows
 * them in a dialog. The other navigates to the accounts view model.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Models.Fico;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Accounts;

namespace PeltaLio.Shared.ViewModels.Fico
{
    /// <summary>
    /// Fico No Score View Model
    /// </summary>
    public class FicoNoScoreViewModel : BaseViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly ICustomerService _customerService;
        private Xamarin.Forms.HtmlWebViewSource _footerContent;

        /// <summary>
        /// Fico No Score View Model.
        /// </summary>
        public FicoNoScoreViewModel(ILanguageProvider languageProvider, INavigationProvider navigationProvider, ICustomerService customerService, ISession session)
            : base(session)
        {
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _customerService = customerService;

            PageTitle = _languageProvider["Fico_NoScorePage_PageTitle"];

            // The command wraps LoadTermsAndConditions, so the service call and the dialog run one
            // after the other each time the terms link is used.
            FicoTermsLinkCommand = CreateCommandAsync(LoadTermsAndConditions);

            ViewAccountsCommand = CreateCommandAsync(async () =>
            {
                await _navigationProvider.NavigateToAsync<AccountsViewModel>();
            });
        }

        /// <summary>
        /// Gets or sets the footer content.
        /// </summary>
        public Xamarin.Forms.HtmlWebViewSource FooterContent
        {
            get => _footerContent;
            set => SetProperty(ref _footerContent, value);
        }

        /// <summary>
        /// Fico score terms link command.
        /// </summary>
        public ICommand FicoTermsLinkCommand { get; private set; }

        /// <summary>
        /// View accounts command.
        /// </summary>
        public ICommand ViewAccountsCommand { get; private set; }

        private async Task LoadTermsAndConditions()
        {
            FicoScoreTermsAndConditions ficoTermsAndConditionResult = null;
            // The local starts as null and is set through the closure only when the awaited
            // service call completes inside InvokeMethod; the dialog below opens after
            // InvokeMethod returns, with whatever the local then holds.
            await InvokeMethod(async () => ficoTermsAndConditionResult = await _customerService.GetTermsAndConditions());

            // The terms object becomes the dialog's initialization parameter, and
            // FicoTermsAndConditionsViewModel.InitializeAsync reads ShowAcceptance and
            // TermsAndConditions from it.
            await _navigationProvider.DisplayDialog<FicoTermsAndConditionsViewModel, FicoScoreTermsAndConditions>(null, ficoTermsAndConditionResult);
        }
    }
}
