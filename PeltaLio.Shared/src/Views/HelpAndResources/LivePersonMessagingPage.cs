namespace PeltaLio.Shared.Views.HelpAndResources
{
    /// <summary>
    /// The page under the chat SDK's own conversation screen, which the messaging provider opens.
    /// </summary>
    public class LivePersonMessagingPage : BasePage
    {
    }
}
