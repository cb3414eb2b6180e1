/*
 * Tracks the signed-in user's data and enforces two deadlines: an inactivity logout time and a
 * separate Syvaren MFA expiry. A repeating one-second timer checks both, shows a reminder before
 * each, and calls Expire once either has passed. Renew, the AdaFocused message and the Continue
 * button push the logout time forward. A one-shot refresh timer, armed by setting
 * SessionAliveTime, fetches a new Syvaren token and re-arms itself only on success. While an
 * in-session OTP runs, logout uses its own timeout, expiry sends a message instead of logging out,
 * and token refreshes wait.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Models.Settings;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Views;
using PeltaLio.Shared.Views.EventArguments;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Timer = System.Timers.Timer;

namespace PeltaLio.Shared
{
    public class Session : ISession
    {


        /// <summary>
        /// Repeating one-second tick that drives OnTimedEvent; it is stopped on expiry and in
        /// Reset, and restarted by the SessionAliveTime setter and SyvarenSessionExpireTimer.
        /// </summary>
        private readonly Timer _timer;
        /// <summary>
        /// One-shot timer (AutoReset is false) created on the first SessionAliveTime set; only a
        /// successful refresh restarts it, so refreshes chain only while they succeed.
        /// </summary>
        private Timer _syvarenTokenRefreshTimer;
        /// <summary>
        /// End of the Syvaren MFA session; null means no MFA deadline is tracked, which is the
        /// condition SyvarenSessionExpireTimer checks before starting one.
        /// </summary>
        private DateTime? _syvarenSessionExpireTime;
        private TimeSpan _sessionAliveTime;
        /// <summary>
        /// Inactivity deadline in UTC; Reset sets it to null, which makes IsAlive false and turns
        /// Renew into a no-op.
        /// </summary>
        private DateTime? _logoutTime;
        /// <summary>
        /// Set while the logout reminder is pending so later ticks don't raise it again.
        /// </summary>
        private bool _isDisplayingAlert;
        /// <summary>
        /// Set once the MFA reminder is shown; it stops repeats, blocks token refresh in
        /// RefreshJourney, and becomes isForceLogOut when the session then expires.
        /// </summary>
        private bool _showSessionTimeOutAlert;
        /// <summary>
        /// While true, the logout deadline comes from PreInsessionOtpActivites, expiry sends
        /// InSessionOtpExpired instead of calling Expire, and token refresh keeps retrying.
        /// </summary>
        private bool _isInSessionOtpInProgress;
        /// <summary>
        /// Static, so this lock is shared by every Session instance; it is tried without waiting,
        /// so a second attempt returns while a refresh is in flight.
        /// </summary>
        private static object _syvarenTokenRefreshTimerLocker = new object();
        /// <summary>
        /// Also static; a tick that finds it held is skipped, not queued.
        /// </summary>
        private static object _onTimedEventTimerLocker = new object();
        private ILanguageProvider _languageProvider;
        private IThreadingProvider _threadingProvider;
        public event EventHandler<ExpiredEventArgs> Expired;

        public INavigationProvider NavigationProvider { get; set; }
        public IDeviceInfoProvider DeviceInfoProvider { get; set; }
        public ICryptoProvider CryptoProvider { get; set; }
        public IAuthService AuthService { get; set; }
        public IAppSettingsProvider AppSettingsProvider { get; set; }
        public ISyvarenProvider SyvarenProvider { get; set; }

        public IThreadingProvider ThreadingProvider
        {
            // Until a value is assigned, each read resolves a provider from the container.
            get => _threadingProvider ?? AppContainer.Resolve<IThreadingProvider>();
            set => _threadingProvider = value;
        }


        public bool IsDisplayingAlert
        {
            get => _isDisplayingAlert;
            set => _isDisplayingAlert = value;
        }

        public bool ShowSessionTimeOutAlert
        {
            get => _showSessionTimeOutAlert;
            set => _showSessionTimeOutAlert = value;
        }

        public string SessionId { get; set; }

        public bool IsSessionExpired { get; set; }

        public TimeSpan SessionAliveTime
        {
            get => _sessionAliveTime;
            // Setting this starts a fresh session: both deadlines are recomputed from now, both
            // reminder flags are cleared, and both timers restart. AppSettingsProvider must
            // already be set, because the MFA timeout and refresh interval are read here.
            set
            {
                _sessionAliveTime = value;
                SetSyvarenSessionExpireTime();
                _isDisplayingAlert = false;
                _showSessionTimeOutAlert = false;
                _logoutTime = DateTime.UtcNow.Add(_sessionAliveTime);
                _timer.Stop();
                _timer.Start();

                // The refresh timer is built once, with its interval read at that moment; later
                // sets only restart it.
                if (_syvarenTokenRefreshTimer == null)
                {
                    _syvarenTokenRefreshTimer = new Timer(AppSettingsProvider.GetSetting<double>(AppSettingName.SyvarenTokenRefreshMsec));
                    _syvarenTokenRefreshTimer.Elapsed += RefreshJourney;
                    _syvarenTokenRefreshTimer.AutoReset = false;
                }

                _syvarenTokenRefreshTimer.Stop();
                _syvarenTokenRefreshTimer.Start();
            }
        }

        public AuthToken AuthToken { get; set; }

        /// <summary>
        /// Always contains the Syvaren JWT token from coreLogin
        /// </summary>
        public string SyvarenAuthJwtToken { get; set; }

        public string UserId { get; set; }
        public string RelationshipRcifId { get; set; }
        public string AuthRcifId { get; set; }
        public List<Profile> Profiles { get; set; }
        public Profile SelectedProfile { get; set; }
        public CustomerTier? CustomerTier { get; set; }
        public bool IsFicoEligible { get; set; }
        public ContactInfo ContactInfo { get; set; }
        public List<Account> AccountsCache { get; set; }
        /// <summary>
        /// True only while a logout time exists and lies in the future, so it is false before
        /// SessionAliveTime is first set and after Reset.
        /// </summary>
        public bool IsAlive { get => _logoutTime.HasValue && _logoutTime > DateTime.UtcNow; }

        /// <summary>
        /// True once the MFA deadline has passed; false while no deadline is tracked.
        /// </summary>
        public bool MfaSessionExpired { get => _syvarenSessionExpireTime.HasValue && _syvarenSessionExpireTime < DateTime.UtcNow; }

        public bool PreLoginConfigFailed { get; set; }

        public object StatementsInstance { get; set; }

        public IList<StatementInfoData> StatementsEnrollmentInfo { get; set; }

        public string GivenName { get; set; }

        public Dictionary<string, int> OtpTargetsCounter { get; set; }

        public Session()
        {
            // The tick timer is created here but not started; setting SessionAliveTime starts it.
            _timer = new Timer(1000);
            _timer.Elapsed += OnTimedEvent;
            _timer.AutoReset = true;
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
            try
            {
                // An AdaFocused message counts as user activity and extends the logout time
                // through Renew; if subscribing fails, the error is logged and construction goes
                // on.
                MessagingCenter.Subscribe<object>(this, Messages.AdaFocused.ToString(), _ =>
                {
                    Renew();
                });
            }
            catch (Exception e)
            {
                CrashLogger.TrackError(e, new Dictionary<string, string> { ["Caller"] = "PeltaLio.Shared.Session.ctor()" });
            }
        }

        public void Create(string userId, string currentProfileName, List<Profile> profiles, string relationshipRcifId, string sessionId, string authRcifId)
        {
            // Writes the field rather than the property, so Create starts no timers and sets no
            // deadlines.
            _sessionAliveTime = Constants.SessionAliveTime;
            UserId = userId;
            RelationshipRcifId = relationshipRcifId;
            AuthRcifId = authRcifId;
            Profiles = profiles;
            SessionId = sessionId;
            SyvarenAuthJwtToken = null;
            OtpTargetsCounter = new Dictionary<string, int>();
            // With null profiles or no name match, SelectedProfile is null.
            SelectedProfile = profiles?.FirstOrDefault(p => p.Name == currentProfileName);
        }

        public void Renew()
        {
            // Only a live session is extended; once the logout time has passed or been cleared,
            // Renew does nothing.
            if (IsAlive)
            {
                _logoutTime = DateTime.UtcNow.Add(_sessionAliveTime);
            }
        }
        public void Expire(bool isTimeout = false, bool isForceLogOut = false, Alert alert = null)
        {
            // Read before Reset clears the token, so the Expired event and the report still know
            // whether a Syvaren token existed.
            var logout = SyvarenAuthJwtToken != null;

            // All of this runs on the main thread; the navigation stack is disposed and state is
            // reset before listeners receive Expired.
            ThreadingProvider.BeginInvokeOnMainThread(() =>
            {
                NavigationProvider.DisposeNavStack();

                Reset();

                Expired?.Invoke(this, new ExpiredEventArgs(isTimeout, logout, isForceLogOut, alert));

                // Only timeouts, which OnTimedEvent signals with isTimeout, are reported as
                // SessionExpired; the rooted flag is encrypted before sending.
                if (isTimeout)
                {
                    AppContainer.Resolve<IReportingService>().ReportingServiceMoreInfo(
                        EventType.SessionExpired,
                        null,
                        "Success" + (logout ? " with token." : " without token."),
                        DeviceInfoProvider.Udid,
                        DeviceInfoProvider.AppVersion,
                        DeviceInfoProvider.DeviceType,
                        CryptoProvider.Encrypt(DeviceInfoProvider.IsRooted.ToString().ToLower()),
                        DeviceInfoProvider.UserAgent,
                        DeviceInfoProvider.DeviceOsVersion);
                }

                AnalyticsServiceProvider.TrackActionForLogout("login");
            });
        }

        /// <summary>
        /// Clears user data and both deadlines and stops both timers; the null-conditional stops
        /// cover a refresh timer that was never created.
        /// </summary>
        public void Reset()
        {
            UserId = null;
            Profiles = null;
            SelectedProfile = null;
            CustomerTier = null;
            RelationshipRcifId = null;
            AccountsCache = null;
            IsFicoEligible = false;
            StatementsEnrollmentInfo = null;
            SyvarenAuthJwtToken = null;
            GivenName = null;
            // An empty counter rather than null, so entries can still be added after Reset.
            OtpTargetsCounter = new Dictionary<string, int>();
            _isDisplayingAlert = false;
            _logoutTime = null;
            _syvarenSessionExpireTime = null;
            _timer?.Stop();
            _syvarenTokenRefreshTimer?.Stop();
            _showSessionTimeOutAlert = false;
        }

        public void SyvarenSessionExpireTimer()
        {
            // Starts MFA tracking only when none is running, so repeated calls don't push an
            // existing deadline back.
            if (_syvarenSessionExpireTime == null)
            {
                _timer.Stop();
                SetSyvarenSessionExpireTime();
                _timer.Start();
            }
        }

        private void SetSyvarenSessionExpireTime()
        {
            // Deadline is now plus the configured seconds; for example, a setting of 900 read at
            // 10:00:00 UTC gives 10:15:00.
            _syvarenSessionExpireTime = DateTime.UtcNow.AddSeconds(AppSettingsProvider.GetSetting<double>(AppSettingName.SyvarenSessionTimeoutInSeconds));
        }

        private void DisplaySessionExpireAlert()
        {
            // Runs on the thread pool so the tick handler doesn't wait for the user;
            // _isDisplayingAlert keeps later ticks from opening a second dialog meanwhile.
            Task.Run(async () =>
            {
                var accept = await AppContainer.Resolve<IAlertProvider>().DisplayAlertAsync(
                    _languageProvider["Session_AboutToExpire"],
                    _languageProvider["Session_ContinueOrLogout"],
                    new Dictionary<string, bool>()
                    {
                        {_languageProvider["MenuLogOut"], true},
                        {_languageProvider["Session_Continue"], true },
                    },
                    false);

                // The chosen button is matched against the localized Continue text; Log Out or any
                // other result ends the session.
                if (string.Equals(accept, _languageProvider["Session_Continue"]))
                {
                    _isDisplayingAlert = false;
                    AppContainer.Resolve<IReportingService>().ReportingServiceMoreInfo(
                        EventType.PingToKeepAlive,
                        null,
                        accept?.ToString(),
                        DeviceInfoProvider.Udid,
                        DeviceInfoProvider.AppVersion,
                        DeviceInfoProvider.DeviceType,
                        CryptoProvider.Encrypt(DeviceInfoProvider.IsRooted.ToString().ToLower()),
                        DeviceInfoProvider.UserAgent,
                        DeviceInfoProvider.DeviceOsVersion);
                    // Renew helps only if the logout time hasn't passed while the dialog was open;
                    // if it has, the tick has already expired the session.
                    Renew();
                }
                else
                {
                    Expire();
                }
            });
        }

        private void DisplaySyvarenSessionAlert()
        {
            // Informational only: this alert leaves the MFA deadline unchanged.
            Task.Run(async () =>
            {
                await AppContainer.Resolve<IAlertProvider>().DisplayAlertAsync(
                    _languageProvider["Session_Timeout"],
                    _languageProvider["Session_Expires_Soon"],
                    _languageProvider["Caps_OK_Button_Text"]);
            });
        }

        private void OnTimedEvent(Object sender, ElapsedEventArgs e)
        {
            var lockTaken = false;
            // TryEnter with no timeout: if the previous tick still holds the lock, this one
            // returns at once.
            Monitor.TryEnter(_onTimedEventTimerLocker, ref lockTaken);

            //If locked previously, simply return
            if (!lockTaken)
            {
                return;
            }

            AnalyticsServiceProvider.IsSessionExpired = false;

            // Either deadline passing ends the session; stopping the tick timer keeps this branch
            // from running again.
            if ((_syvarenSessionExpireTime.HasValue && _syvarenSessionExpireTime < DateTime.UtcNow) ||
                (_logoutTime.HasValue && _logoutTime < DateTime.UtcNow))
            {
                _timer.Stop();
                AnalyticsServiceProvider.IsSessionExpired = true;

                // During an in-session OTP, subscribers to InSessionOtpExpired handle the timeout
                // and Expire is not called here.
                if (_isInSessionOtpInProgress)
                {
                    MessagingCenter.Send<object>(this, Messages.InSessionOtpExpired.ToString());
                }
                else
                {
                    // isForceLogOut is true when the MFA reminder was already shown before the
                    // deadline passed.
                    Expire(true, isForceLogOut: _showSessionTimeOutAlert);
                }

                IsSessionExpired = true;
                _isDisplayingAlert = false;
            }
            else
            {
                // The MFA reminder fires on the first tick inside MfaTimoutReminderInSeconds of
                // its deadline, once per deadline; with a 60-second window and a 10:15:00
                // deadline, the first tick after 10:14:00 shows it.
                if (_syvarenSessionExpireTime.HasValue
                    && _syvarenSessionExpireTime.Value.AddSeconds(-Constants.MfaTimoutReminderInSeconds) < DateTime.UtcNow
                    && !_showSessionTimeOutAlert)
                {
                    _showSessionTimeOutAlert = true;
                    DisplaySyvarenSessionAlert();
                }
                else if (_logoutTime.HasValue
                       && _logoutTime.Value.AddSeconds(-(_isInSessionOtpInProgress ? Constants.MfaTimoutReminderInSeconds : Constants.TimoutReminderInSeconds)) < DateTime.UtcNow
                       && !_isDisplayingAlert)
                {
                    _isDisplayingAlert = true;
                    // During an OTP only the OK-only alert is shown, so the user has no Continue
                    // button that would extend the session.
                    if (!_isInSessionOtpInProgress)
                    {
                        DisplaySessionExpireAlert();
                    }
                    else
                    {
                        DisplaySyvarenSessionAlert();
                    }
                }
            }

            Monitor.Exit(_onTimedEventTimerLocker);
        }

        /// <summary>
        /// Called by the refresh timer and by retries with null arguments, which the method
        /// ignores.
        /// </summary>
        private void RefreshJourney(object sender, ElapsedEventArgs e)
        {
            // Refresh waits while an OTP is in progress and retries after SyvarenTokenRetryMsec.
            if (_isInSessionOtpInProgress)
            {
                Task.Delay(AppSettingsProvider.GetSetting<int>(AppSettingName.SyvarenTokenRetryMsec)).ContinueWith(t => { RefreshJourney(null, null); });
            }
            else
            {
                // The refresh is skipped when the session is no longer alive or the MFA reminder
                // is up; then the one-shot timer isn't restarted, and refreshing stops until
                // SessionAliveTime is set again.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    if (IsAlive && !_showSessionTimeOutAlert)
                    {
                        InvokeRefreshJourney();
                    }
                });

            }
        }

        /// <summary>
        /// Holds the refresh lock from the request until its callback, so a refresh started in
        /// between returns without calling SyvarenProvider.
        /// </summary>
        private void InvokeRefreshJourney()
        {
            var lockTaken = false;
            var refreshSuccess = false;
            Monitor.TryEnter(_syvarenTokenRefreshTimerLocker, ref lockTaken);

            //If locked previously, simply return
            if (!lockTaken)
            {
                return;
            }

            SyvarenProvider.RefreshToken(
                new Dictionary<object, object> { { "udid", DeviceInfoProvider?.Udid }, { "UserAgent", DeviceInfoProvider?.UserAgent } },
                new Dictionary<object, object>(),
                (result, error) =>
                {
                    // The lock is released before any retry is scheduled, so the retry can take it
                    // again.
                    Monitor.Exit(_syvarenTokenRefreshTimerLocker);
                    if (error == null)
                    {
                        refreshSuccess = true;
                        // On success the new token replaces the old one, the one-shot timer is
                        // re-armed for the next refresh, and the MFA deadline moves to now plus
                        // its timeout.
                        SyvarenAuthJwtToken = result.token;
                        _syvarenTokenRefreshTimer.Start();
                        SetSyvarenSessionExpireTime();

                        AppContainer.Resolve<IReportingService>().ReportAdditionalLogging(
                        EventType.SyvarenTokenRefreshSuccessful,
                        AdditionalLoggingType.Authentication,
                        null,
                        "Success",
                        string.Empty);
                    }
                    else
                    {
                        // Account not found (12) indicates that we are doing another ppl login and syvaren presumably timed out.
                        // Anything else smells like bad connection.
                        if (error.code == Syvaren.AuthenticationErrorCode.accountNotFound)
                        {
                            Expire();
                        }
                        else
                        {
                            // Any other error retries after the configured delay through
                            // RefreshJourney, which checks OTP state, liveness and the reminder
                            // flag again.
                            Task.Delay(AppSettingsProvider.GetSetting<int>(AppSettingName.SyvarenTokenRetryMsec)).ContinueWith(t => { RefreshJourney(null, null); });
                        }
                    }

                    // refreshSuccess is set only on success, so each failure, including
                    // accountNotFound, is also reported with the serialized error.
                    if (!refreshSuccess)
                    {
                        AppContainer.Resolve<IReportingService>().ReportingServiceMoreInfo(
                            EventType.SyvarenTokenRefreshFailure,
                            null,
                            error != null ? JsonHelpers.ToJsonString(error) : null,
                            DeviceInfoProvider.Udid,
                            DeviceInfoProvider.AppVersion,
                            DeviceInfoProvider.DeviceType,
                            CryptoProvider.Encrypt(DeviceInfoProvider.IsRooted.ToString().ToLower()),
                            DeviceInfoProvider.UserAgent,
                            DeviceInfoProvider.DeviceOsVersion);
                    }
                });
        }

        public void ResetOtpTargetsCounter()
        {
            // Keeps every key and sets its count to zero; the keys are copied to a list first, so
            // the live key collection isn't enumerated while values are written. A null counter
            // makes this a no-op.
            OtpTargetsCounter?.Keys?.ToList().ForEach(k => OtpTargetsCounter[k] = 0);
        }

        public void PreInsessionOtpActivites()
        {
            _isInSessionOtpInProgress = true;
            // Replaces the normal logout deadline with the in-session OTP timeout counted from
            // now, without checking IsAlive.
            _logoutTime = DateTime.UtcNow.AddSeconds(AppSettingsProvider.GetSetting<double>(AppSettingName.SyvarenInSessionTimeoutInSeconds));
        }

        public void PostInSessionOtpActivites()
        {
            // Acts only after PreInsessionOtpActivites, so an unmatched call changes nothing.
            if (_isInSessionOtpInProgress)
            {
                _isInSessionOtpInProgress = false;
                // Renew restores the normal window from now if the OTP deadline hasn't passed;
                // clearing the alert flag lets the logout reminder show again.
                Renew();
                _isDisplayingAlert = false;
            }
        }
    }
}
