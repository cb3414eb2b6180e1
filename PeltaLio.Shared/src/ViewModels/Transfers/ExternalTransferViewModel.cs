/*
 * Shows an external transfer page whose content comes from a URI. The page title is set at
 * construction. InitializeAsync records a transfers analytics event and turns the navigation
 * parameter into Source, which a bound view can load.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;

namespace PeltaLio.Shared.ViewModels.Transfers
{
    public class ExternalTransferViewModel : BaseViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private System.Uri _source;

        public ExternalTransferViewModel(ILanguageProvider languageProvider, ISession session) : base(session)
        {
            _languageProvider = languageProvider;
            PageTitle = _languageProvider["Transfers_External_Page_Heading"];
        }

        public System.Uri Source
        {
            get => _source;
            set => SetProperty(ref _source, value);
        }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("transfers", "start", "mob|transfers|external transfers", "transfers");
            // The parameter must be a string holding an absolute URI. A non-string gives null,
            // which makes the Uri constructor throw ArgumentNullException, and a relative or
            // malformed string throws UriFormatException.
            Source = new System.Uri(parameter as string);
            // No alert is ever returned.
            return await Task.FromResult<Alert>(null);
        }
    }
}
