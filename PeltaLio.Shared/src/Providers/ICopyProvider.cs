/*
 * Copies the given text to the system clipboard.
 */
namespace PeltaLio.Shared.Providers
{
    public interface ICopyProvider
    {
        void CopyToClipBoard(string textToCopy);
    }
}
