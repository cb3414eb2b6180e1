/*
 * Feature flag carrying both a string FeatureName and a typed Feature, plus IsActive; nothing here
 * ties the two names together.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Configuration
{
    public class FeatureFlag
    {
        public string FeatureName { get; set; }

        public bool IsActive { get; set; }

        public Feature Feature { get; set; }
    }
}
