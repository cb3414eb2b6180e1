/*
 * Fills the same kind of string table as LanguageProvider, but without a file: Values takes every
 * string property of AppResources. UpdatePhrases overwrites matching keys with the default Value
 * only. A new localization provider is created for each call, so its only lasting effect is on the
 * thread culture.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using PeltaLio.Shared.Models.Configuration;
using PeltaLio.Shared.Providers.Localization;
using PeltaLio.Shared.Resources;

namespace PeltaLio.Shared.Providers.Language
{
    public class MockLanguageProvider : ILanguageProvider
    {
        public MockLanguageProvider()
        {
            Refresh();
        }

        public Dictionary<string, string> Values { get; set; }

        public string this[string key]
        {
            // Unlike LanguageProvider, a missing key throws KeyNotFoundException here.
            get { return Values[key]; }
        }

        public void Refresh()
        {
            SetupLocalization ();
            LoadResourceValues();
        }

        private void SetupLocalization ()
        {
            var localization = new MockLocalizationProvider();
            localization.SetLocale(new CultureInfo("en-US"));
        }

        private void LoadResourceValues()
        {
            Values = new Dictionary<string, string>();
            var resources = typeof(AppResources);
            var bindingFlags = BindingFlags.NonPublic | BindingFlags.Static ;

            foreach (var r in resources.GetProperties(bindingFlags))
            {
                if (r.PropertyType == typeof(string))
                {
                    Values[r.Name] = r.GetValue(null) as string;
                }
            }
        }

        public bool ContainsKey(string key)
        {
            return Values.ContainsKey(key);
        }

        /// <summary>
        /// Removes a key from Values and returns whether the key was present.
        /// </summary>
        public bool RemoveEntry(string key)
        {
            return Values.Remove(key);
        }

        public void UpdatePhrases(List<PhraseProperty> properties)
        {
            var resources = typeof(AppResources);
            var bindingFlags = BindingFlags.NonPublic | BindingFlags.Static;

            foreach (var phrase in properties)
            {
                var resource = resources.GetProperties(bindingFlags).SingleOrDefault(r => r.PropertyType == typeof(string) && r.Name == phrase.Key);
                // Value_ES is never used, so updated phrases stay in the default language whatever
                // the culture is.
                if (resource != null)
                    Values[resource.Name] = phrase.Value;
            }
        }


        public void SetAppLanguage(CultureInfo ci)
        {
            var localization = new MockLocalizationProvider();
            // AppResources.Culture is set before reloading so the rebuilt table reflects the new
            // culture; any overrides applied through UpdatePhrases are lost.
            AppResources.Culture = ci;
            localization.SetLocale(ci);
            LoadResourceValues();
        }
    }
}
