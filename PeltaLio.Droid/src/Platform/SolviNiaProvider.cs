/*
 * Init checks module availability, then configures the SDK singleton with connection timeout,
 * retry count, org id, server and profile timeout; success sets _isInitialized. An Init failure is
 * reported with device details and tracked, and the flag stays false. ProfileDevice calls Init
 * lazily, saves the current handle's session id, starts a new profile and returns true only when
 * the new handle has a non-empty session id. SessionId reads the current handle and falls back to
 * the saved id, so a failed new profile still exposes the last non-empty one.
 */
using Com.Quareren.Solvinia;
using Java.Util.Concurrent;
using Microsoft.AppCenter.Crashes;
using PeltaLio.Droid.Platform;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using Xamarin.Forms;
using ITMXEndNotifier = Com.Quareren.Solvinia.ITMXEndNotifier;

namespace PeltaLio.Droid.Platform
{
    /// <summary>
    /// Profiles the device for risk rating. It only initialises when the SolviNia module is
    /// available.
    /// </summary>
    public class SolviNiaProvider : IRiskRatingProvider
    {
        private readonly IModuleAvailabilityProvider _moduleAvailability;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IReportingService _reportingService;
        private readonly ICryptoProvider _cryptoProvider;

        /// <summary>
        /// False until Init completes without throwing. Init also resets it to false when the
        /// module is unavailable.
        /// </summary>
        private bool _isInitialized;
        private IPelbeVexHandle _profileHandle;
        /// <summary>
        /// Last non-empty session id seen before the latest Profile call replaced the handle.
        /// </summary>
        private string _previousSessionId;
        /// <summary>
        /// Java-bindable completion callback that Profile requires. Its Complete does nothing with
        /// the result, so the outcome is judged only from the returned handle's session id.
        /// </summary>
        private class ProfilingCompletionNotifier : Java.Lang.Object, ITMXEndNotifier
        {
            public void Complete(PelbeVexHandleResult result)
            {
            }
        }

        public SolviNiaProvider(IDeviceInfoProvider deviceInfoProvider, IModuleAvailabilityProvider moduleAvailability,
            IReportingService reportingService, ICryptoProvider cryptoProvider)
        {
            _deviceInfoProvider = deviceInfoProvider;
            _moduleAvailability = moduleAvailability;
            _reportingService = reportingService;
            _cryptoProvider = cryptoProvider;
        }

        public string SessionId
        {
            get
            {
                // Null before a successful Init, even if a session id was obtained earlier.
                if (!_isInitialized)
                    return null;
                // Example: the saved id is "A". A new handle with an empty id returns "A"; a new
                // handle with id "B" returns "B".
                return string.IsNullOrEmpty(_profileHandle?.SessionID) ? _previousSessionId : _profileHandle?.SessionID;
            }
        }

        public void Init()
        {
            try
            {
                // When the module is unavailable, no SDK call is made and nothing is reported.
                if (!_moduleAvailability.IsModuleAvailable(Module.SolviNia).IsAvailable)
                {
                    _isInitialized = false;
                    return;
                }

                PelbeVex solviNiaInstance = PelbeVex.Instance;

                // Each profiling connection times out after 10 seconds and is retried twice. The
                // whole profile times out after 20 seconds.
                IPelbeVexConnectionsInterface connections =
                    new Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections()
                        .SetConnectionTimeout(10, TimeUnit.Seconds).SetRetryTimes(2);

                QUAVITOConfig config = new QUAVITOConfig()
                    .SetContext(Android.App.Application.Context)
                    .SetProfilingConnections(connections)
                    .SetOrgId("YOUR_SOLVINIA_ORG_ID")
                    .SetFPServer("tm.bank.example")
                    .SetRegisterForLocationServices(false)
                    .SetProfileTimeout(20, TimeUnit.Seconds);

                solviNiaInstance.Init(config);
                // Set only after the SDK's Init returns, so a throw leaves the flag false and the
                // next ProfileDevice tries again.
                _isInitialized = true;

                _reportingService.ReportAdditionalLogging(EventType.QUAVITOInitializationSuccessful, AdditionalLoggingType.None, null, "Success");
            }
            catch (System.Exception ex)
            {
                // The failure report includes the rooted flag as lowercase "true" or "false",
                // encrypted before sending.
                _reportingService.ReportingServiceMoreInfo(EventType.QUAVITOInitializationFailed, null, ex.ToString(),
                    _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                    _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                Crashes.TrackError(ex);
            }
        }

        public bool ProfileDevice()
        {
            // Lazy initialization. If it fails or the module is unavailable, the method returns
            // false without profiling.
            if (!_isInitialized)
                Init();

            if (_isInitialized)
            {
                try
                {
                    PelbeVexOptions options = new PelbeVexOptions()
                        .SetCustomAttributes(new System.Collections.Generic.List<string>() { _deviceInfoProvider.Udid });

                    // Saves the id before Profile replaces the handle. Example: a handle with id
                    // "A" followed by a profile with an empty id still lets SessionId return "A".
                    if (!string.IsNullOrEmpty(_profileHandle?.SessionID))
                        _previousSessionId = _profileHandle?.SessionID;

                    // The handle's session id is checked right away to decide the result.
                    _profileHandle = PelbeVex.Instance.Profile(options, new ProfilingCompletionNotifier());

                    if (!string.IsNullOrEmpty(_profileHandle?.SessionID))
                    {
                        _reportingService.ReportAdditionalLogging(EventType.QUAVITOProfileDeviceSuccessful, AdditionalLoggingType.None, null, "Success");
                        return true;
                    }
                    else
                    {
                        // An empty session id is reported with device details and counts as a
                        // failed profile.
                        _reportingService.ReportingServiceMoreInfo(EventType.QUAVITOProfileDeviceFailed, null, "QUAVITO Profiling returned SessionID as null or Empty", _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                            _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                        return false;
                    }

                }
                catch (System.Exception ex)
                {
                    // If Profile throws, _profileHandle keeps its previous value. The error is
                    // reported and tracked, and the method returns false.
                    _reportingService.ReportingServiceMoreInfo(EventType.QUAVITOProfileDeviceFailed, null, ex.ToString(), _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                        _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                    Crashes.TrackError(ex);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
