/*
 * Fetches the parameters for the Evvovik payments page when it initializes and exposes them as
 * Parameters. If the service reports an error code, a localized ErrorText is set instead. A rooted
 * device gets an error alert before any request is made. Service error codes and exceptions are
 * both sent to the reporting service in the background, with the rooted flag encrypted. An
 * exception also sets the Alert property rather than being returned. The page-load analytics event
 * is tracked in every path except the rooted one.
 */
using System;
using System.Diagnostics.Contracts;
using System.Diagnostics.Tracing;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Payments;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.ViewModels.Payments
{
    public class BridgeEvvovikViewModel : BaseViewModel
    {
        private readonly IPaymentsService _paymentService;
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigator;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IEvvovikParameterService _evvovikParameterService;
        private readonly IReportingService _reportingService;
        private readonly ICryptoProvider _cryptoProvider;

        private SynoVoParameters parameters;
        private string _errorText;

        public BridgeEvvovikViewModel(
            IPaymentsService paymentService,
            ILanguageProvider languageProvider,
            INavigationProvider navigator,
            IDeviceInfoProvider deviceInfoProvider,
            IEvvovikParameterService evvovikParameterService,
            IReportingService reportingService,
            ICryptoProvider cryptoProvider,
            ISession session)
            : base(session)
        {
            _paymentService = paymentService;
            _languageProvider = languageProvider;
            _navigator = navigator;
            _deviceInfoProvider = deviceInfoProvider;
            _evvovikParameterService = evvovikParameterService;
            _reportingService = reportingService;
            _cryptoProvider = cryptoProvider;

            PageTitle = AppResources.Evvovik_PageTitle;
            ShowEvvovikInfoButton = true;
        }

        public SynoVoParameters Parameters
        {
            get => parameters;
            set => SetProperty(ref parameters, value);
        }

        public string ErrorText
        {
            get => _errorText;
            set => SetProperty(ref _errorText, value);
        }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            if (_deviceInfoProvider.IsRooted)
            {
                return new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["Payments_RootedError"],
                    AcceptButtonText = _languageProvider["Ok_Button"],
                };
            }

            try
            {
                // The lambda stores the result through the Parameters property and reports success
                // itself. Whether the data is usable is decided afterwards from
                // Parameters.ErrorCode.
                await InvokeMethod(async () =>
                {
                    Parameters = await _evvovikParameterService.GetEvvovikParameters();
                    return new BaseModel { IsSuccessful = true };
                }, allowRetry: false);

                if (!string.IsNullOrEmpty(Parameters.ErrorCode))
                {
                    ErrorText = GetEvvovikError(Parameters.ErrorCode);

                    // The report is started with Task.Run and not awaited, so initialization
                    // continues without waiting for the reporting call. The rooted flag is sent as
                    // lower-case "true" or "false", encrypted first.
                    _ = Task.Run(async () =>
                    {
                        await _reportingService.ReportingServiceMoreInfo(EventType.GetEvvovikParametersFailed, null, ErrorText, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                    });
                }
                else
                {
                    ErrorText = null;
                }
            }
            catch (Exception e)
            {
                // Exception.ToString includes the type, message and stack trace, and that full
                // text is what gets reported.
                var eventData = $"Exception: {e.ToString()}";

                _ = Task.Run(async () =>
                {
                    await _reportingService.ReportingServiceMoreInfo(EventType.GetEvvovikParametersFailed, null, eventData, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                });

                // The alert is assigned to the Alert property rather than returned, and the method
                // still returns null below.
                Alert = new Alert
                {
                    Title = AppResources.Error_Title,
                    Message = AppResources.UnableToProcess,
                    AcceptButtonText = AppResources.Caps_OK_Button_Text,
                };
            }

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|payments|evvovik", "payments", "evvovik", null);
            return null;
        }

        /// <summary>
        /// Codes are matched exactly as strings. "101" maps to the not-eligible message with no
        /// suffix. "102" and "103" map to the account message, and "104" through "108" to the
        /// generic message, each followed by the code in brackets; for example "105" gives the
        /// generic text plus " [105]". Any other code, including null, gives the generic text with
        /// " [999]".
        /// </summary>
        private string GetEvvovikError(string errorCode)
        {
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
