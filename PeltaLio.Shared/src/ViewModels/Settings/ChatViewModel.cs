namespace PeltaLio.Shared.ViewModels.Settings
{
    /// <summary>
    /// A chat conversation, opened with the customer's conversation id as its parameter.
    /// </summary>
    public class ChatViewModel : BaseViewModel
    {
        public ChatViewModel(ISession session) : base(session)
        {
        }
    }
}
