/*
 * Describes one notification button: its position, title and Action.
 */
namespace PeltaLio.Shared.PushNotifications
{
    public class ActionButton
    {
        public int Index { get; set; }
        public string Title { get; set; }
        public Action Action { get; set; }
    }
}
