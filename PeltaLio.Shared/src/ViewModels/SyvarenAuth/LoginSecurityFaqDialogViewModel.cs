/*
 * Passes the session to BaseViewModel and adds no behaviour of its own.
 */
namespace PeltaLio.Shared.ViewModels.SyvarenAuth
{
	public class LoginSecurityFaqDialogViewModel:BaseViewModel
    {
		public LoginSecurityFaqDialogViewModel(ISession session) : base(session)
		{
		}
	}
}
