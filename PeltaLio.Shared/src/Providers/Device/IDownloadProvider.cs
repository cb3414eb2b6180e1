/*
 * Saves base64 content under a given file name and opens the file.
 */
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers.Device
{
    public interface IDownloadProvider
    {
        Task SaveAndOpenFile(string base64Content, string fileName);
    }
}
