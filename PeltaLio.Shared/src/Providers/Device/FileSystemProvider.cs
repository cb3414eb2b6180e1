/*
 * Wraps file access. Exists, ReadAllText and WriteAllText work on file-system paths, while
 * GetFileContent reads a file bundled in the app package by its name.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace PeltaLio.Shared.Providers.Device
{
    public class FileSystemProvider : IFileSystemProvider
    {
        public bool Exists(string filePath)
        {
            return File.Exists(filePath);
        }

        /// <summary>
        /// Reads the whole packaged file as text; the stream and the reader are disposed once the
        /// text has been read.
        /// </summary>
        public async Task<string> GetFileContent(string fileName)
        {
            using (var stream = await FileSystem.OpenAppPackageFileAsync(fileName))
            {
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        public string ReadAllText(string filePath)
        {
            return File.ReadAllText(filePath);
        }

        public void WriteAllText(string filePath, string data)
        {
            File.WriteAllText(filePath, data);
        }
    }
}
