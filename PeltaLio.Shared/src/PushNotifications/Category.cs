/*
 * Pairs a category name with its action buttons.
 */
namespace PeltaLio.Shared.PushNotifications
{
    public class Category
    {
        public string Name { get; set; }
        public ActionButton[] ActionButtons { get; set; }
    }
}
