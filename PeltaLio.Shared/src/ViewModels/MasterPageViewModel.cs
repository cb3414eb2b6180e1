/*
 * A view model that adds nothing to BaseViewModel and only passes the session on to its
 * constructor.
 */
namespace PeltaLio.Shared.ViewModels
{
    public class MasterPageViewModel : BaseViewModel
    {
        public MasterPageViewModel(ISession session) : base(session)
        {
        }
    }
}
