/*
 * Shows one statement document. Given a Statement, InitializeAsync sets the title, the download
 * file name and the accessibility text, then fetches the statement content through the
 * docs-and-images service inside the base InvokeMethod wrapper. On success that content is stored
 * both for display and as the base64 download payload. An unsuccessful response and a thrown
 * exception both end in the same localized error alert.
 */
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    public class StatementDetailViewModel : BaseViewModel
    {
        //Fields
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        private IDocsImagesService _docsImagesService;

        //Constructor
        public StatementDetailViewModel(IDocsImagesService docsImagesService,
                                        INavigationProvider navigationProvider,
                                        ILanguageProvider languageProvider,
                                        ISession session,
                                        IDownloadProvider downloadProvider) : base(session, downloadProvider)
        {

            _docsImagesService = docsImagesService;
            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;

            // The full-screen title and the download control are turned on here, before any
            // statement is loaded.
            ShowFullScreenTitle = true;

            IsDownloadVisible = true;

           

        }

        private string _documentContent;
        public string DocumentContent
        {
            get => _documentContent;
            set => SetProperty(ref _documentContent, value);
        }

        private string _fileName;

        public string FileName

        {
            get => _fileName;
            set => SetProperty(ref _fileName, value);
        }

        public override async Task<Alert> InitializeAsync(object parameter)
        {

            // Any parameter that is not a Statement leaves the view untouched and returns no
            // alert.
            if(parameter is Statement statement)
            {
                PageTitle = statement.Name;
                DownloadAdaText = _languageProvider[Common.Statements_Pretext_Download_ADA] + " " + statement.Type?.ToString() + " " + _languageProvider[Common.Statements_Download_ADA];
                // A null statement name gives a file name of just ".pdf".
                FileName = statement.Name?.ToString() + ".pdf";

                AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|document viewer", "accounts", "statements");

                StatementData result = null;

                // The delegate writes into the captured result, so result is read only after
                // InvokeMethod has awaited the call.
                BaseViewModel.ServiceMethod serviceMethod = async () =>
                {
                    result = await _docsImagesService.GetStatementData(statement);
                    return result;
                };
               
                try
                {
                    await InvokeMethod(serviceMethod, "", true, true);

                    // The content must be present as well as the success flag, so an empty body is
                    // treated as a failure.
                    if (result.IsSuccessful && !string.IsNullOrEmpty(result.Content))
                    {
                        DocumentContent = result.Content;
                        // The same string is used for on-screen display and as the download's
                        // base64 content.
                        Base64Content = DocumentContent;
                    }
                    else
                    {
                        SetAlert(_languageProvider[Common.Error_Title],
                                 _languageProvider[Common.TermIt_ExceptionPath_Error],
                                 _languageProvider[Common.Error_ButtonText_Ok]);

                    }

                    // These download settings are set after both the success and the failure
                    // branch. A null FilterValue leaves the file type null.
                    DownloadFileType = statement.FilterValue?.ToString().ToLower();
                    DownloadFileName = FileName;

                    AnalyticsPageName = "mob|accounts|document viewer";
                    AnalyticsModuleName = "statements";
                }
                catch
                {
                    // An exception from the service call or from reading the result ends in the
                    // same alert as an unsuccessful response. In that case the download settings
                    // and analytics names below are not set.
                    SetAlert(_languageProvider[Common.Error_Title],
                             _languageProvider[Common.TermIt_ExceptionPath_Error],
                             _languageProvider[Common.Error_ButtonText_Ok]);
                }
            }

            return await Task.FromResult<Alert>(null);
        }

    }
}
