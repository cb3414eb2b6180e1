/*
 * Phrase lookup by string key. ContainsKey lets callers test a key before using the indexer, and
 * phrases are replaced from a PhraseProperty list.
 */
using PeltaLio.Shared.Models.Configuration;
using System.Collections.Generic;
using System.Globalization;

namespace PeltaLio.Shared.Providers.Language
{
    public interface ILanguageProvider
    {
        string this[string key] { get; }

        bool ContainsKey(string key);

        void UpdatePhrases(List<PhraseProperty> properties);

        void SetAppLanguage(CultureInfo ci);
    }
}
