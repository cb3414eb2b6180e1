/*
 * Lets the user choose how a loan overpayment is applied before the transfer is reviewed.
 * InitializeAsync takes the Transfer passed in and builds the header from its overpayment amount.
 * It also builds the two combined option texts and marks the details as loaded. Choosing an option
 * through SelectOverpaymentOptionCommand writes the choice onto that same Transfer and pushes the
 * review page. OnBackToPageLoad is passed along so the page-view analytics is sent again when the
 * user comes back.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;

namespace PeltaLio.Shared.ViewModels.Transfers
{
    public class OverpaymentViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigator;
        private readonly ILanguageProvider _languageProvider;
        private Transfer _transferDetails;

        /// <summary>
        /// Stays false until InitializeAsync receives a Transfer, so bindings can hide the options
        /// until the texts are filled.
        /// </summary>
        private bool _overpaymentDetailsAreLoaded;
        private string _overpaymentHeaderLabel;
        private string _principalSelectionHelpText;
        private string _nextStatementSelectionHelpText;

        public OverpaymentViewModel(INavigationProvider navigator, ILanguageProvider languageProvider, ISession session) : base(session)
        {
            _navigator = navigator;
            _languageProvider = languageProvider;
            PageTitle = _languageProvider["Overpayment_PageTitle"];
            _transferDetails = null;
            _overpaymentDetailsAreLoaded = false;
            // The command receives the chosen TransferOverpayment as its parameter.
            SelectOverpaymentOptionCommand = CreateRelayCommandAsync<TransferOverpayment>(OnSelectionOfOverpaymentType, true);
        }

        public bool OverpaymentDetailsAreLoaded
        {
            get => _overpaymentDetailsAreLoaded;
            set => SetProperty(ref _overpaymentDetailsAreLoaded, value);
        }

        public string OverpaymentHeaderLabel
        {
            get => _overpaymentHeaderLabel;
            set => SetProperty(ref _overpaymentHeaderLabel, value);
        }

        /// <summary>
        /// Holds the principal option's label and description joined by ". ".
        /// </summary>
        public string PrincipalSelectionAdaText
        {
            get => _principalSelectionHelpText;
            set => SetProperty(ref _principalSelectionHelpText, value);
        }

        /// <summary>
        /// Holds the next-statement label and description joined by ". ", followed by a space and
        /// the note label.
        /// </summary>
        public string NextStatementSelectionAdaText
        {
            get => _nextStatementSelectionHelpText;
            set => SetProperty(ref _nextStatementSelectionHelpText, value);
        }

        public ICommand SelectOverpaymentOptionCommand { get; private set; }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            
            // A parameter that isn't a Transfer leaves every text empty, the flag false and
            // _transferDetails null.
            var transfer = parameter as Transfer;
            if (transfer != null)
            {
                _transferDetails = transfer;

                // The overpayment amount fills the format placeholder of the localized header
                // string.
                OverpaymentHeaderLabel = string.Format(_languageProvider["Overpayment_HeaderLabelFormat"], _transferDetails.OverpaymentAmount);
                PrincipalSelectionAdaText = _languageProvider["Overpayment_PrincipalLabel"] + ". " + _languageProvider["Overpayment_PrincipalDecsriptionLabel"];
                NextStatementSelectionAdaText = _languageProvider["Overpayment_NextStatementLabel"] + ". " + _languageProvider["Overpayment_NextStatementDescriptionLabel"] + " " + _languageProvider["Overpayment_NextStatementNoteLabel"];
                OverpaymentDetailsAreLoaded = true;
            }

            // Sent whether or not a Transfer was received.
            AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("transfers", "loan overpayment", "mob|transfers|transfer to loan", "transfers");

            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Repeats the InitializeAsync analytics call, so returning from the review page counts as
        /// a new page view.
        /// </summary>
        private void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("transfers", "loan overpayment", "mob|transfers|transfer to loan", "transfers");
        }

        private async Task OnSelectionOfOverpaymentType(TransferOverpayment overpaymentType)
        {
            // Changes the same Transfer instance that is pushed to the review page. If
            // InitializeAsync got no Transfer, _transferDetails is null and this line throws
            // NullReferenceException.
            _transferDetails.OverpaymentType = overpaymentType;
            await _navigator.PushToAsync<TransferReviewViewModel, Transfer>(_transferDetails, OnBackToPageLoad);
        }
    }
}
