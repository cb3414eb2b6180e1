/*
 * File access: an async read of content by file name, plus synchronous read, write and existence
 * checks by path.
 */
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers.Device
{
    public interface IFileSystemProvider
    {
        Task<string> GetFileContent(string fileName);

        string ReadAllText(string filePath);

        void WriteAllText(string filePath, string data);

        bool Exists(string filePath);
    }
}
