/*
 * Closes a popup through one parameterless call.
 */
namespace PeltaLio.Shared.Providers
{
    public interface IPopupCloseProvider
    {
        void ClosePopup();
    }
}
