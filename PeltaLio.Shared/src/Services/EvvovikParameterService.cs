/*
 * Turns the Evvovik URL from the payments service into SynoVoParameters and logs the outcome of
 * SynoVo initialization. GetEvvovikParameters returns the base URL, the KEY value and the
 * INSTITUTION_ID value with an empty error code. When the URL is blank or an error code is set, it
 * returns empty strings plus the service's error code instead. A URL without a query, or missing
 * either key, throws ServiceException. Both log methods send the same device details and differ
 * only in event type.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Models.Payments;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.Services
{
	public class EvvovikParameterService : IEvvovikParameterService
	{
		private const string SsoKey = "KEY";
		private const string InstitutionId = "INSTITUTION_ID";

		private readonly IPaymentsService _paymentsService;
		private readonly IReportingService _reportingService;
		private readonly IDeviceInfoProvider _deviceInfoProvider;
		private readonly ICryptoProvider _cryptoProvider;


		public EvvovikParameterService(IPaymentsService paymentService, IReportingService reportingService,
			IDeviceInfoProvider deviceInfoProvider, ICryptoProvider cryptoProvider)
		{
			_paymentsService = paymentService ?? throw new ArgumentNullException(nameof(paymentService));
			_reportingService = reportingService;
			_deviceInfoProvider = deviceInfoProvider;
			_cryptoProvider = cryptoProvider;
		}

		public async Task<SynoVoParameters> GetEvvovikParameters()
		{
			var url = await _paymentsService.GetEvvovikUrl();
			if (!string.IsNullOrWhiteSpace(url.Url) && string.IsNullOrEmpty(url.ErrorCode))
			{
				var splitUrl = url.Url?.Split('?');
				if ((splitUrl?.Length ?? 0) < 2)
					throw new ServiceException($"Invalid URI: {url.Url}");

				var parameters = HttpUtility.ParseQueryString(splitUrl?[1]); // Split on `?` returns parameters at index 1

				// Keys are matched by exact case, so a query containing key=... is reported as
				// missing KEY.
				var missingProperties = new []{ SsoKey, InstitutionId }
					.Where(v => !parameters.AllKeys.Contains(v)).ToArray();
				if (missingProperties.Length > 0)
				{
					throw new ServiceException($"URI is missing values {string.Join(", ", missingProperties)}");
				}

				return new SynoVoParameters(splitUrl[0], parameters[SsoKey], parameters[InstitutionId], string.Empty);
			}

			return new SynoVoParameters(string.Empty, string.Empty, string.Empty, url.ErrorCode);

		}

		public void EvvovikEventSuccessfulLog(string message)
		{
			// The rooted flag becomes "true" or "false" and is encrypted before it is reported.
			_reportingService.ReportingServiceMoreInfo(EventType.SynoVoInitializationSuccessful, null,
				message,
				_deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion,
				_deviceInfoProvider.DeviceType,
				_cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
				_deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
		}

		public void EvvovikEventFailureLog(string message)
		{
			_reportingService.ReportingServiceMoreInfo(EventType.SynoVoInitializationFailed, null,
				message,
				_deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion,
				_deviceInfoProvider.DeviceType,
				_cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
				_deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
		}
	}
}
