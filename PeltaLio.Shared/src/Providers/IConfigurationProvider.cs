/*
 * Loads app configuration and answers feature checks. ConfigurationsDidLoad can be set, while
 * ConfigurationsLoadAttemptCompleted is read-only, and isFromPrelogin defaults to false.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Configuration;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers
{
    public interface IConfigurationProvider
    {
        bool ConfigurationsDidLoad { get; set; }

        bool ConfigurationsLoadAttemptCompleted { get; }

        Task<Configurations> GetConfiguration(bool isFromPrelogin = false);

        bool IsFeatureAvailable(Feature feature);
    }
}
