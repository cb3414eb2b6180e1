/*
 * Logs an event; the event type and the transaction type are both nullable.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Providers.EventLog
{
    public interface IEventLogProvider
    {
        void LogEvent(EventType? eventType, TransactionType? transactionType, object eventData);
    }
}
