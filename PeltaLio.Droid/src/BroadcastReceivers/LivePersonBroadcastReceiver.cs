using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using PeltaLio.Shared;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.EventLog;
using PeltaLio.Shared.Providers.Messaging;

namespace PeltaLio.Droid.BroadcastReceivers
{
    /// <summary>
    /// Receives the LivePerson SDK broadcasts: errors, connection changes, conversation-closed and
    /// token-expired.
    /// </summary>
    [BroadcastReceiver(Enabled = true)]
    public class LivePersonBroadcastReceiver : BroadcastReceiver
    {
        private readonly IEventLogProvider _eventLogProvider = AppContainer.Resolve<IEventLogProvider>();
        private IMessagingProvider messagingProvider;
        /// <summary>
        /// A single permit means token-expired reconnects run one at a time within this receiver
        /// instance.
        /// </summary>
        private SemaphoreSlim _tokenExpiredSemaphore = new SemaphoreSlim(1, 1);

        private IMessagingProvider _messagingProvider =>
            messagingProvider ?? (messagingProvider = AppContainer.Resolve<IMessagingProvider>());

        /// <summary>
        /// async void: exceptions thrown after an await are not caught by the caller, and Android
        /// treats the broadcast as done once OnReceive returns.
        /// </summary>
        public override async void OnReceive(Context context, Intent intent)
        {
            switch (intent.Action)
            {
                case "LP_ON_ERROR_TYPE_INTENT_ACTION":
                    _eventLogProvider?.LogEvent(EventType.LivePersonConversationFailed, null, new
                    {
                        ErrorType = Com.Liveperson.Api.LivePersonIntents.GetErrorType(intent).Name(),
                        ErrorMessage = Com.Liveperson.Api.LivePersonIntents.GetOnErrorMessage(intent)
                    });
                    break;
                case "LP_ON_CONNECTION_CHANGED_INTENT_ACTION":
                    // Only the connected state is logged; disconnections produce no event.
                    if (Com.Liveperson.Api.LivePersonIntents.GetConnectedValue(intent))
                    {
                        _eventLogProvider?.LogEvent(EventType.LivePersonConversationStarted, null, new
                        {
                            IsConnected = Com.Liveperson.Api.LivePersonIntents.GetConnectedValue(intent)
                        });
                    }
                    break;
                case "LP_ON_CONVERSATION_FRAGMENT_CLOSED_INTENT_ACTION":
                    var isSessionAlive = AppContainer.Resolve<ISession>()?.IsAlive;
                    // IsAlive is nullable, so comparing with true treats a missing session as not
                    // alive.
                    if (isSessionAlive == true && _messagingProvider.IsConversationStarted)
                    {
                        // The flag is cleared before the refresh so a second close broadcast does
                        // not start another unread-count load.
                        _messagingProvider.IsConversationStarted = false;
                        _ = Task.Run(async () => await LoadUnreadCount());
                    }
                    break;
            }

            try
            {
                await _tokenExpiredSemaphore.WaitAsync();
                // Every broadcast takes the semaphore, but only the token-expired action does any
                // work inside it.
                await Task.Run(() =>
                {
                    if (intent.Action == "LP_ON_TOKEN_EXPIRED_INTENT_ACTION")
                    {
                        _messagingProvider?.Reconnect();
                    }
                });
            }
            finally
            {
                _tokenExpiredSemaphore.Release();
            }
        }

        private async Task LoadUnreadCount()
        {
            try
            {
                // Waits one second before refreshing the unread count.
                await Task.Delay(1000);
                // If _messagingProvider were null, awaiting the null task would throw; the catch
                // below logs that error.
                await _messagingProvider?.RefreshUnreadCount();
                // The view model current at this moment receives the flag, which may differ from
                // the screen that was open when the chat closed.
                AppContainer.Resolve<INavigationProvider>().CurrentViewModel.HasUnreadMessages = _messagingProvider.HasUnreadMessages;
            }
            catch (Exception e)
            {
                CrashLogger.TrackError(e, null);
            }
        }
    }
}
