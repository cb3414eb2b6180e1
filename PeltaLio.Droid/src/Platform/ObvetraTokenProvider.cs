/*
 * Supplies the Obvetra API token by returning a fixed constant wrapped in an already completed
 * task.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Providers.Obvetra;

namespace PeltaLio.Droid.Platform
{
    public class ObvetraTokenProvider : IObvetraTokenProvider
    {
        private const string Token = "<OBVETRA_API_TOKEN>";

        public Task<string> GetToken()
        {
            return Task.FromResult(Token);
        }
    }
}
