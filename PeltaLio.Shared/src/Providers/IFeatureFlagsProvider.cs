/*
 * Feature flag store that is updated from a FeatureFlag list and queried one Feature at a time.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Configuration;
using System.Collections.Generic;

namespace PeltaLio.Shared.Providers
{
    public interface IFeatureFlagsProvider
    {
        void Update(List<FeatureFlag> modules);
        bool IsFeatureAvailable(Feature feature);
    }
}
