/*
 * Lists the push notification actions, each tagged with a Description attribute whose text matches
 * its member name.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.PushNotifications
{
    public enum Action
    {
        [Description("Lockit_Controls")]
        Lockit_Controls,
        [Description("Lockit_BlockedTransactions")]
        Lockit_BlockedTransactions,
        [Description("LivePerson_Message")]
        LivePerson_Message,
        [Description("None")]
        None
    }
}
