namespace PeltaLio.Shared.ViewModels.Information
{
    /// <summary>
    /// The Message Us conversation, opened once the messaging provider has its conversation
    /// parameters.
    /// </summary>
    public class LivePersonMessagingViewModel : BaseViewModel
    {
        public LivePersonMessagingViewModel(ISession session) : base(session)
        {
        }
    }
}
