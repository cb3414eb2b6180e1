/*
 * Keeps on/off feature flags in a static list, loaded from local_feature_flags.json when an
 * instance is built and dropping NotFound entries. Update merges a batch into the list and saves
 * the whole merged list back. IsFeatureAvailable answers from memory.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Models.Configuration;
using PeltaLio.Shared.Providers.Device;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PeltaLio.Shared.Providers
{
    public class FeatureFlagsProvider : IFeatureFlagsProvider
    {
        /// <summary>
        /// Static and replaced by every constructor call, so all instances see the list loaded
        /// last.
        /// </summary>
        private static List<FeatureFlag> _featureFlags;

        private const string _fileName = "local_feature_flags.json";
        private readonly string _filePath;
        private readonly IFileSystemProvider _fileSystemProvider;

        public FeatureFlagsProvider(IFileSystemProvider fileSystemProvider)
        {
            _fileSystemProvider = fileSystemProvider;

            _filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), _fileName);

            _featureFlags = RetrieveFromLocalFileSystem();
        }

        private List<FeatureFlag> RetrieveFromLocalFileSystem()
        {
            return _fileSystemProvider?.Exists(_filePath) != true ? new List<FeatureFlag>()
                   : JsonConvert.DeserializeObject<List<FeatureFlag>>(_fileSystemProvider.ReadAllText(_filePath)).Where(e => e.Feature != Feature.NotFound).ToList();
        }

        /// <summary>
        /// Merge example: stored [A on] plus batch [A off, B on] gives [A off, B on], and that full
        /// list is written. A null or empty batch writes nothing.
        /// </summary>
        public void Update(List<FeatureFlag> featureFlags)
        {
            if (!featureFlags.IsNullOrEmpty())
            {
                foreach (var feature in featureFlags)
                {

                    if (_featureFlags.Any(m => m.Feature == feature.Feature))
                    {
                        _featureFlags.First(m => m.Feature == feature.Feature).IsActive = feature.IsActive;
                    }
                    else
                    {
                        _featureFlags.Add(feature);
                    }
                }
                StoreInLocalFileSystem(_featureFlags);
            }
        }

        private void StoreInLocalFileSystem(List<FeatureFlag> featureFlags)
        {
            _fileSystemProvider?.WriteAllText(_filePath, JsonConvert.SerializeObject(featureFlags, Formatting.Indented));
        }

        public bool IsFeatureAvailable(Feature feature)
        {
            var featureFlag = _featureFlags.FirstOrDefault(f => f.Feature == feature);
            // A feature with no entry counts as off.
            if (featureFlag == default)
            {
                return false;
            }
            else
            {
                return featureFlag.IsActive;
            }
        }
    }
}
