/*
 * Loads an external payments page for a web view. InitializeAsync returns an error alert on rooted
 * devices; otherwise it asks the payments service for a URL and sets either Source or a localized
 * ErrorText, both through SetProperty. GetEvvovikError maps service error codes to
 * language-provider messages, adding the code in brackets to most of them.
 */
namespace PeltaLio.Shared.ViewModels.Payments
{
    using System;
    using System.Threading.Tasks;
    using PeltaLio.Shared.Models;
    using PeltaLio.Shared.Models.Payments;
    using PeltaLio.Shared.Providers;
    using PeltaLio.Shared.Providers.Analytics;
    using PeltaLio.Shared.Providers.Device;
    using PeltaLio.Shared.Providers.Language;
    using PeltaLio.Shared.Resources;
    using PeltaLio.Shared.Services.Contracts;


    /// <summary>
    /// Payments Evvovik View Model
    /// </summary>
    public class EvvovikViewModel : BaseViewModel
    {
        private readonly IPaymentsService _paymentService;
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigator;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private Uri _source;
        private string _errorText;

        /// <summary>
        /// Initializes a new instance of the <see cref="EvvovikViewModel"/> class.
        /// Default constructor.
        /// </summary>
        /// <param name="paymentService">Payment Service.</param>
        /// <param name="languageProvider">Language Provider.</param>
        /// <param name="navigator">Navigation Provider.</param>
        /// <param name="deviceInfoProvider">Device Info Provider.</param>   
        /// <param name="session">Session object.</param>
        public EvvovikViewModel(IPaymentsService paymentService, ILanguageProvider languageProvider, INavigationProvider navigator, IDeviceInfoProvider deviceInfoProvider, ISession session)
            : base(session)
        {
            _paymentService = paymentService;
            _languageProvider = languageProvider;
            _navigator = navigator;
            _deviceInfoProvider = deviceInfoProvider;
            // The title comes from the compiled resources rather than the language provider used
            // for the other strings.
            this.PageTitle = AppResources.Evvovik_PageTitle;
            this.ShowEvvovikInfoButton = true;
        }

        /// <summary>
        /// Gets and sets the URL for the Evvovik screen to navigate in webview.
        /// </summary>
        public Uri Source
        {
            get 
            { 
                return _source; 
            }
            set 
            {
                SetProperty(ref _source, value, nameof(Source));
            } 
        }

        /// <summary>
        /// Gets and sets the Error Message for the Evvovik screen
        /// </summary>
        public string ErrorText
        {
            get
            {
                return _errorText;
            }
            set
            {
                SetProperty(ref _errorText, value, nameof(ErrorText));
            }
        }

        /// <summary>
        /// Initializes the ViewModel.
        /// </summary>
        /// <param name="parameter">The parameter to initialize with. Can be null.</param>
        /// <returns>Returns null Alert in a Task.</returns>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);  
            // A rooted device gets the error alert before any service call or analytics tracking.
            if(_deviceInfoProvider.IsRooted)
            {
                return new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["Payments_RootedError"],
                    AcceptButtonText = _languageProvider["Ok_Button"]
                };
            }

            ExternalUrl externalUrllist = null;

            // The delegate stores the response in the captured local and marks it successful
            // before returning it to InvokeMethod.
            ServiceMethod method = async () =>
            {
                externalUrllist = await _paymentService.GetEvvovikUrl();
                externalUrllist.IsSuccessful = true;

                return externalUrllist;
            };

            await InvokeMethod(method, String.Empty);

            // A URL is used only when it is non-blank and no error code came back. A blank URL
            // with an empty code takes the error branch and maps to the default [999] message.
            if(!string.IsNullOrWhiteSpace(externalUrllist.Url) && string.IsNullOrEmpty(externalUrllist.ErrorCode))
            {
                // ErrorText is cleared so that an error from an earlier attempt does not remain
                // set.
                Source = new Uri(externalUrllist.Url);
                ErrorText = null;
            }
            else
            {                
                // Source is nulled so that only the error state remains set.
                Source = null;
                ErrorText = GetEvvovikError(externalUrllist.ErrorCode);
            }
            // Tracked on both the success branch and the error branch, but never for rooted
            // devices, which return earlier.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|payments|evvovik", "payments", "evvovik");
            return await Task.FromResult<Alert>(null);
        }

        private string GetEvvovikError(string errorCode)
        {
            // "102" gives the account message followed by " [102]", and "101" gives the
            // not-eligible message with no code. Null or "200" falls to the generic message with "
            // [999]".
            switch(errorCode)
            {
                case "101":
                    return _languageProvider["PaymentsSSO_NotEligibleErrorMessage"];
                case "102":
                case "103":
                    return _languageProvider["PaymentsSSO_AccountErrorMessage"] + " [" + errorCode + "]";
                case "104":
                case "105":
                case "106":
                case "107":
                case "108":
                    return _languageProvider["PaymentsSSO_GenericErrorMessage"] + " [" + errorCode + "]";
                default:
                    return _languageProvider["PaymentsSSO_GenericErrorMessage"] + " [999]";
            }
        }
    }
}
