/*
 * Copies the given text to the device clipboard; the write is started but not awaited.
 */
using Xamarin.Essentials;

namespace PeltaLio.Shared.Providers
{
    public class CopyProvider : ICopyProvider
    {
        public void CopyToClipBoard(string textToCopy)
        {
            Xamarin.Essentials.Clipboard.SetTextAsync(textToCopy);
        }
    }
}
