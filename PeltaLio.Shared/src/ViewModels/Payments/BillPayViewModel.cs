/*
 * Loads the bill-pay page address from the payments service when the page initializes. The address
 * is exposed as Source for display, or an ErrorText is set instead. On a rooted device an error
 * alert is returned before any service call. Otherwise the service result decides between URL and
 * error, and a page-load analytics event is recorded. GetBillPayError turns a returned error code
 * into a localized message with a numeric suffix.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Payments;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.ViewModels.Payments
{
    public class BillPayViewModel : BaseViewModel
    {
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IPaymentsService _paymentService;
        private readonly ILanguageProvider _languageProvider;

        private Uri _source;
        private string _errorText;

        public BillPayViewModel(
            IPaymentsService paymentService,
            ILanguageProvider languageProvider,
            IDeviceInfoProvider deviceInfoProvider,
            ISession session)
            : base(session)
        {
            _paymentService = paymentService;
            _languageProvider = languageProvider;
            _deviceInfoProvider = deviceInfoProvider;

            PageTitle = AppResources.BillPay_PageTitle;
        }

        public Uri Source
        {
            get => _source;
            set => SetProperty(ref _source, value);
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

            // The lambda assigns this variable, so the fetched result is still reachable after
            // InvokeMethod returns.
            ExternalUrl externalUrllist = null;

            ServiceMethod method = async () =>
            {
                externalUrllist = await _paymentService.GetBillPayUrl();
                // The result is marked successful before being returned to InvokeMethod. Its
                // ErrorCode is examined separately afterwards.
                externalUrllist.IsSuccessful = true;
                return externalUrllist;
            };

            await InvokeMethod(method, allowRetry: false);

            // Both a non-blank URL and an empty error code are required. A URL that arrives
            // together with an error code still leads to the error text.
            if (!string.IsNullOrWhiteSpace(externalUrllist.Url) && string.IsNullOrEmpty(externalUrllist.ErrorCode))
            {
                Source = new Uri(externalUrllist.Url);
                ErrorText = null;
            }
            else
            {
                Source = null;
                ErrorText = GetBillPayError(externalUrllist.ErrorCode);
            }

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|payments|bill pay", "payments", "bill pay", null);
            return await Task.FromResult<Alert>(null);
        }

        private string GetBillPayError(string errorCode)
        {
            // The table is rebuilt on every call. Codes match case-insensitively, so "notenrolled"
            // gives the generic message followed by " [104]". A null or unknown code matches no
            // key and gets the generic message with " [999]". Only NotEligible returns its message
            // without a suffix.
            var dic = new Dictionary<string, string>();
            dic.Add("NotEligible", _languageProvider["PaymentsSSO_NotEligibleErrorMessage"]);
            dic.Add("ForeignMailAddress", _languageProvider["PaymentsSSO_AccountErrorMessage"] + " [102]");
            dic.Add("NoEmailAddress", _languageProvider["PaymentsSSO_AccountErrorMessage"] + " [103]");
            dic.Add("NotEnrolled", _languageProvider["PaymentsSSO_GenericErrorMessage"] + " [104]");
            dic.Add("SystemUnavailable", _languageProvider["PaymentsSSO_GenericErrorMessage"] + " [105]");
            dic.Add("InvalidRequest", _languageProvider["PaymentsSSO_GenericErrorMessage"] + " [106]");
            dic.Add("SessionExpired", _languageProvider["PaymentsSSO_GenericErrorMessage"] + " [107]");
            dic.Add("ErrorNa", _languageProvider["PaymentsSSO_GenericErrorMessage"] + " [108]");

            foreach (var kvp in dic)
            {
                if (string.Compare(kvp.Key, errorCode, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return kvp.Value;
                }
            }

            return _languageProvider["PaymentsSSO_GenericErrorMessage"] + " [999]";
        }
    }
}
