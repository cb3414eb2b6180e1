/*
 * Performs a logout when the app is force closed.
 */
namespace PeltaLio.Shared.Providers
{
    public interface IForceCloseProvider
    {
        void LogoutOnForceClose();
    }
}
