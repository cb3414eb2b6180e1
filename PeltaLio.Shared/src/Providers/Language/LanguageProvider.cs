/*
 * Builds a table from keys to localized text. It first reads every string property of AppResources
 * for the current culture, then overlays phrase overrides saved as JSON in local application data.
 * The constructor and SetAppLanguage both follow the same order: set the culture, load the
 * resources, then apply the saved overrides, so the overrides always land on top. UpdatePhrases
 * applies new overrides in memory and merges them into the saved file, where each key keeps only
 * its latest entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Configuration;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Localization;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Resources;

namespace PeltaLio.Shared.Providers.Language
{
    public class LanguageProvider : ILanguageProvider
    {
        /// <summary>
        /// _values maps resource names to display text, and _phrases mirrors the override entries
        /// last read from or written to the file, so the file can be rewritten in full.
        /// </summary>
        Dictionary<string, string> _values;
        List<PhraseProperty> _phrases;

        readonly IFileSystemProvider _fileSystemProvider;
        readonly ILocalizationProvider _localizationProvider;
        string _filePath;
        readonly IStorageProvider _storageProvider;

        public LanguageProvider(IFileSystemProvider fileSystemProvider, IStorageProvider storageProvider, ILocalizationProvider localizationProvider)
        {
            _fileSystemProvider = fileSystemProvider;
            _storageProvider = storageProvider;
            _localizationProvider = localizationProvider;

            _filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "local_phrase_properties.json");

            SetupLocalization();
            LoadResourceValues();
            LoadPhrasePropertiesFromFile();
        }

        public string this[string key]
        {
            get
            {
                // An unknown key returns an empty string instead of throwing.
                return !_values.TryGetValue(key, out var value) ? string.Empty : value;
            }
        }

        public bool ContainsKey(string key)
        {
            return _values?.ContainsKey(key) ?? false;
        }

        public void UpdatePhrases(List<PhraseProperty> phraseProperties)
        {
            // A null or empty list leaves both the table and the file unchanged.
            if (phraseProperties == null || !phraseProperties.Any())
                return;

            LoadPhraseProperties(phraseProperties);
            UpdatePhrasePropertyFile(phraseProperties);
        }

        public void SetAppLanguage(CultureInfo ci)
        {
            AppResources.Culture = ci;
            _localizationProvider.SetLocale(ci);

            // Reloading rebuilds the table from scratch, so the saved overrides must be applied
            // again afterwards or they would be lost.
            LoadResourceValues();
            LoadPhrasePropertiesFromFile();
        }

        private void LoadResourceValues()
        {
            _values = new Dictionary<string, string>();

            var resources = typeof(AppResources);
            var bindingFlags = BindingFlags.NonPublic | BindingFlags.Static;

            foreach (var r in resources.GetProperties(bindingFlags))
            {
                if (r.PropertyType == typeof(string))
                {
                    _values[r.Name] = r.GetValue(null) as string;
                }
            }
        }

        private void SetupLocalization()
        {
            AppResources.Culture = _localizationProvider.GetCurrentCultureInfo();
            _localizationProvider.SetLocale(_localizationProvider.GetCurrentCultureInfo());
        }

        private void LoadPhraseProperties(List<PhraseProperty> properties)
        {
            var resources = typeof(AppResources);
            var bindingFlags = BindingFlags.NonPublic | BindingFlags.Static;

            foreach (var phrase in properties)
            {
                // Only keys that match an existing string property of AppResources are applied, so
                // an override can replace text but never add a new key.
                var resource = resources.GetProperties(bindingFlags).SingleOrDefault(r => r.PropertyType == typeof(string) && r.Name == phrase.Key);
                // The Spanish value is used when the culture's language is es, and the default
                // Value otherwise; for example, es-MX picks Value_ES.
                if (resource != null)
                    _values[resource.Name] = AppResources.Culture.TwoLetterISOLanguageName == "es" ? phrase.Value_ES : phrase.Value;
            }
        }

        private void LoadPhrasePropertiesFromFile()
        {
            _phrases = new List<PhraseProperty>();

            if (_fileSystemProvider.Exists(_filePath))
            {
                var content = _fileSystemProvider.ReadAllText(_filePath);
                var phraseProperties = new List<PhraseProperty>();
                if (!string.IsNullOrEmpty(content))
                {
                    try
                    {
                        var deserializeSettings = new JsonSerializerSettings();
                        deserializeSettings.MissingMemberHandling = MissingMemberHandling.Ignore;
                        // Unknown JSON fields are ignored. If the content cannot be parsed, or
                        // parses to null so that AddRange throws, the catch runs and _phrases
                        // stays empty.
                        phraseProperties.AddRange(JsonConvert.DeserializeObject<List<PhraseProperty>>(content, deserializeSettings));
                        _phrases = phraseProperties;

                        LoadPhraseProperties(phraseProperties);
                    }
                    catch (Exception ex)
                    {
                        // When the file is unreadable, the stored configuration check date is
                        // reset to DateTime.MinValue and the error is tracked.
                        _storageProvider.SecureSet("ConfigurationsLastCheckedDate", System.DateTime.MinValue.ToString());
                        Crashes.TrackError(ex);
                    }
                }
            }
        }

        private void UpdatePhrasePropertyFile(List<PhraseProperty> phraseProperties)
        {
            // Incoming keys must be unique, because ToDictionary throws on a duplicate before
            // anything is merged or saved.
            var newProperties = phraseProperties.ToDictionary(p => p.Key, p => p);
            // Saved entries that share a key with an incoming entry are dropped and the incoming
            // entries are appended; for example, saved {A, B} merged with {B', C} becomes {A, B',
            // C}.
            _phrases.RemoveAll(p => newProperties.ContainsKey(p.Key));
            _phrases.AddRange(phraseProperties);

            try
            {
                var jsonContent = JsonConvert.SerializeObject(_phrases.Select(x => new
                {
                    x.Key,
                    x.Value,
                    x.Value_ES
                }).ToList(), Formatting.Indented);

                _fileSystemProvider.WriteAllText(_filePath, jsonContent);
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

    }
}
