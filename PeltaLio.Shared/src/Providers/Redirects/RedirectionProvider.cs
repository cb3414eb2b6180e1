/*
 * Routes incoming deep links once the app can act on them. A DeeplinkReceived message drains the
 * deeplink provider's queue, and each link is reported if its scheme suffix names an event type,
 * then checked against the live session's hashed user id. A match navigates by the link's eventId,
 * where only the live-person chat case does anything, and a mismatch sends the user to accounts or
 * contact-and-support. With no live session, the link is kept in _deeplink and
 * IsRedirectionRequired is raised so that Redirect can replay it after sign-in.
 */
using System;
using System.Threading.Tasks;
using System.Web;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Notifications;
using PeltaLio.Shared.Models.Sso;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.EventLog;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Messaging;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.ViewModels.Accounts;
using PeltaLio.Shared.ViewModels.BudgetAndPlanning;
using PeltaLio.Shared.ViewModels.Information;
using PeltaLio.Shared.Views.EventArguments;

namespace PeltaLio.Shared.Providers.Redirects
{
    public class RedirectionProvider : IRedirectionProvider
    {
        private IDeeplinkProvider _deeplinkProvider;
        private INavigationProvider _navigationProvider;
        private IMessagingProvider _messagingProvider;
        private ISession _session;
        private ILanguageProvider _languageProvider;
        /// <summary>
        /// Last link passed to ProcessDeeplink; Redirect replays it and the push-notification log
        /// entries record it.
        /// </summary>
        private string _deeplink;
        private IReportingService _reportingService;
        private IDeviceInfoProvider _deviceInfoProvider;
        private ICryptoProvider _cryptoProvider;
        private IEventLogProvider _eventLogProvider;
        private IAlertProvider _alertProvider;
        private IConfigurationProvider _configurationProvider;

        public RedirectionProvider(IDeeplinkProvider deeplinkProvider,
                                   ISession session,
                                   INavigationProvider navigationProvider,
                                   IMessagingProvider messagingProvider,
                                   ILanguageProvider languageProvider,
                                   IReportingService reportingService,
                                   IDeviceInfoProvider deviceInfoProvider,
                                   ICryptoProvider cryptoProvider,
                                   IEventLogProvider eventLogProvider,
                                   ISsoService ssoService,
                                   IAlertProvider alertProvider,
                                   IConfigurationProvider configurationProvider)
        {
            this._deeplinkProvider = deeplinkProvider;
            this._navigationProvider = navigationProvider;
            this._messagingProvider = messagingProvider;
            this._session = session;
            this._reportingService = reportingService;
            this._deviceInfoProvider = deviceInfoProvider;
            this._cryptoProvider = cryptoProvider;
            this._languageProvider = languageProvider;
            this._eventLogProvider = eventLogProvider;

            // Each DeeplinkReceived message, from any sender, starts a drain of the pending queue.
            Xamarin.Forms.MessagingCenter.Subscribe<object>(this, Messages.DeeplinkReceived.ToString(), sender =>
            {
                this.ProcessPendingDeeplinks();
            });
            
            this._session.Expired += Session_Expired;
            this._alertProvider = alertProvider;
            this._configurationProvider = configurationProvider;
        }

        /// <summary>
        /// Set when a link arrives without a live session; Redirect clears it before replaying the
        /// stored link.
        /// </summary>
        public bool IsRedirectionRequired { get; private set; }

        /// <summary>
        /// Polls once a second, with no timeout, until the current view model is not busy, then
        /// dequeues links one at a time and awaits each before the next, so links run in queue
        /// order; a null queue means nothing to do.
        /// </summary>
        public async Task ProcessPendingDeeplinks()
        {
            while (_navigationProvider.CurrentViewModel.IsBusy)
            {
                await Task.Delay(1000);
            }

            var deeplinks = _deeplinkProvider.Deeplinks;
            if (deeplinks != null)
            {
                while (deeplinks.Count > 0)
                {
                    var deeplink = deeplinks.Dequeue();
                    await this.ProcessDeeplink(deeplink);
                }
            }
        }

        public async Task ProcessDeeplink(string deeplink)
        {
            _deeplink = deeplink;

            var splitUrl = deeplink?.Split(new string[] { "://" }, StringSplitOptions.RemoveEmptyEntries);
            if(splitUrl != null && splitUrl.Length > 1 && Enum.TryParse(splitUrl[1], out EventType eventType))
            {
                this._reportingService.ReportingServiceMoreInfo(eventType, null, null, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
            }

            // new Uri needs an absolute URI; a missing query key yields null.
            var queryString = HttpUtility.ParseQueryString(new Uri(deeplink).Query);
            
            var eventId = queryString["eventId"];
            var authRcifId = queryString["authRcifId"];

            if (this._session.IsAlive)
            {
                // The session id is hashed before comparing with the link's value; a null session
                // id gives null, which matches only a link without authRcifId.
                if (this._session.AuthRcifId?.ToHashedString() == authRcifId)
                {
                    // The parse result is ignored: a missing or unparsable eventId leaves
                    // default(DeeplinkEvent), and NavigateToAsync acts only on the live-person
                    // case.
                    Enum.TryParse(eventId, out DeeplinkEvent deeplinkEvent);
                    await this.NavigateToAsync(deeplinkEvent);
                }
                else
                {
                    // On a user mismatch, an OAuth completion is dropped while the budgeting
                    // tabbed view is showing, a login link resets the root to accounts, and
                    // anything else falls through to contact-and-support.
                    if (deeplink.StartsWith("peltaliobanking://oauth_complete"))
                    {
                        if (_navigationProvider.CurrentViewModel.GetType() == typeof(BudgetAndPlanningTabbedWidgetViewModel))
                        {
                            return;
                        }
                    }
                    else if (deeplink.StartsWith("peltaliobanking://login"))
                    {
                        await _navigationProvider.SetRootPage<AccountsViewModel>(false);
                        return;
                    }

                    // The root is replaced only when not already on contact-and-support; the
                    // navigation is logged either way.
                    if (_navigationProvider.CurrentViewModel.GetType() != typeof(ContactAndSupportViewModel))
                    {
                        await _navigationProvider.SetRootPage<ContactAndSupportViewModel>(false);
                    }
                    this._eventLogProvider.LogEvent(EventType.PushNotificationNavigate,
                        null, new PushNotificationEventData(_deeplink, PageName.ContactAndSupport));
                }
            }
            else
            {
                this.IsRedirectionRequired = true;
            }
        }

        #region private methods

        /// <summary>
        /// Only LivePersonPushNotification does anything: show the contact-and-support root, renew
        /// the session, log, then fetch a messaging token and open the chat with localized welcome
        /// texts. An unsuccessful or empty token shows the generic service alert; an exception
        /// shows it too and goes to CrashLogger.
        /// </summary>
        private async Task NavigateToAsync(DeeplinkEvent deeplinkEvent)
        {
            switch (deeplinkEvent)
            {
                case DeeplinkEvent.LivePersonPushNotification:
                    if (_navigationProvider.CurrentViewModel.GetType() != typeof(ContactAndSupportViewModel))
                    {
                        await _navigationProvider.SetRootPage<ContactAndSupportViewModel>(false);
                    }
                    this._session.Renew();
                    this._eventLogProvider.LogEvent(EventType.PushNotificationNavigate, 
                        null, new PushNotificationEventData(_deeplink, PageName.MessageUs));

                    try
                    {
                        var livePersonDetails = await this._messagingProvider.GetToken();
                        if (livePersonDetails.IsSuccessful && !string.IsNullOrEmpty(livePersonDetails.Token))
                        {
                            _messagingProvider.Show(_languageProvider["LivePerson_WelcomeMessage"],
                                _languageProvider["LivePerson_WelcomeMessageOption"],
                                livePersonDetails.Token);
                        }
                        else
                        {
                            await this._alertProvider.DisplayAlertAsync(_languageProvider["Service_Alert_Title"], _languageProvider["Service_Alert_Message"], _languageProvider["Error_ButtonText_Ok"]);
                        }
                    }
                    catch (Exception exception)
                    {
                        await this._alertProvider.DisplayAlertAsync(_languageProvider["Service_Alert_Title"], _languageProvider["Service_Alert_Message"], _languageProvider["Error_ButtonText_Ok"]);
                        CrashLogger.TrackError(exception);
                    }

                    break;
            }
        }

        /// <summary>
        /// The messaging UI is hidden on expiry only when the Message Us feature is enabled.
        /// </summary>
        private void Session_Expired(object sender, PeltaLio.Shared.Views.EventArguments.ExpiredEventArgs e)
        {
            if (this._configurationProvider.IsFeatureAvailable(Feature.ContactAndSupportMessageUs))
            {
                this._messagingProvider.Hide();
            }
        }

        /// <summary>
        /// True when no session is alive or none exists; otherwise the link's authRcifId must equal
        /// the hashed session id. Example: a live session hashing to h accepts "...?authRcifId=h"
        /// and rejects any other or missing value.
        /// </summary>
        public bool IsIntendedUser(string deeplink) => this._session?.IsAlive != true
            || System.Web.HttpUtility.ParseQueryString(new Uri(deeplink).Query)["authRcifId"] == this._session?.AuthRcifId?.ToHashedString();

        /// <summary>
        /// True only when eventId parses as an integer equal to 1001; a missing or non-numeric
        /// eventId gives false.
        /// </summary>
        public bool IsLivePersonNotification(string deeplink) => int.TryParse(HttpUtility.ParseQueryString(new Uri(deeplink).Query)["eventId"], out var eventId)
            && eventId == 1001;

        /// <summary>
        /// The flag is cleared first so that, if the session is still not alive, ProcessDeeplink
        /// can raise it again.
        /// </summary>
        public async Task Redirect()
        {
            this.IsRedirectionRequired = false;
            await this.ProcessDeeplink(_deeplink);
        }

        /// <summary>
        /// Closes an open dialog only when no session is alive; being async void, it cannot be
        /// awaited by callers.
        /// </summary>
        public async void CloseDialogOnSignOn()
        {
            if (!this._session.IsAlive)
            {
                if (this._navigationProvider?.HasOpenDialog == true)
                {
                    await this._navigationProvider.CloseDialog<BaseViewModel>();
                }
            }
        }

        /// <summary>
        /// Only for a live session: refreshes the unread count, then copies the messaging
        /// provider's flag onto the current view model; failures go to CrashLogger and are not
        /// rethrown.
        /// </summary>
        public async Task LoadUnreadCount()
        {
            try
            {
                if (this._session.IsAlive)
                {
                    await this._messagingProvider.RefreshUnreadCount();
                    this._navigationProvider.CurrentViewModel.HasUnreadMessages = this._messagingProvider.HasUnreadMessages;
                }
            }
            catch (Exception exception)
            {
                CrashLogger.TrackError(exception);
            }
        }

        #endregion private methods
    }
}
