/*
 * Two switches that turn on extra logging, one for authentication and one for remote deposit.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Models
{
    public class AdditionalLoggingOptions
    {
        public bool AuthenticationAdditionalLogging { get; set; }
        public bool RemoteDepositAdditionalLogging { get; set; }
    }
}
