/*
 * A flyout page view model that only forwards the session to BaseViewModel.
 */
namespace PeltaLio.Shared.ViewModels
{
    public class FlyoutPageViewModel : BaseViewModel
    {
        public FlyoutPageViewModel(ISession session) : base(session)
        {
        }
    }
}
