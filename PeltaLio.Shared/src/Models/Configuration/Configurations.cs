/*
 * Bundles phrases, feature flags, settings and module availability, plus a server time string,
 * into one BaseModel result.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Configuration
{
    public class Configurations : BaseModel
    {
        /// <summary>
        /// All four lists start empty rather than null, so callers can enumerate them without null
        /// checks unless a setter later assigns null.
        /// </summary>
        public Configurations()
        {
            Phrases = new List<PhraseProperty>();
            Flags = new List<FeatureFlag>();
            Settings = new List<AppSetting>();
            Modules = new List<Availablity>();
        }

        public List<PhraseProperty> Phrases { get; set; }

        public List<FeatureFlag> Flags { get; set; }

        public List<AppSetting> Settings { get; set; }

        public List<Availablity> Modules { get; set; }

        public string ServerTime { get; set; }
    }
}
