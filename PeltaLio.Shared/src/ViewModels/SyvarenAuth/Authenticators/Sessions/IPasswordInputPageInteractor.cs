/*
 * Declares the two actions a password page can report: cancel or submit.
 */
namespace PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions
{
    public interface IPasswordInputPageInteractor
    {
        void Cancel();
        void Submit(string password);
    }
}
