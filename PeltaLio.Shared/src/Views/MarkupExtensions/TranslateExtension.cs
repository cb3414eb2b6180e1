/*
 * Translates a XAML text key through the language provider. If there is no translation, it returns
 * the key itself, and an optional value converter can then reshape the result.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.Providers.Language;

namespace PeltaLio.Shared.Views.MarkupExtensions
{
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension
    {
        private ILanguageProvider _languageProvider;

        /// <summary>
        /// The parameterless constructor is the one XAML uses, so the provider comes from the
        /// container.
        /// </summary>
        public TranslateExtension() =>
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();

        public TranslateExtension(ILanguageProvider languageProvider) =>
            _languageProvider = languageProvider;

        public string Text { get; set; }

        public IValueConverter Converter { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null key yields an empty string rather than a lookup.
            if (Text == null)
            {
                return string.Empty;
            }

            // This covers a null passed to the injecting constructor, by resolving lazily from the
            // container.
            if (_languageProvider == null)
            {
                _languageProvider = AppContainer.Resolve<ILanguageProvider>();
            }
            
            var translation = _languageProvider[Text];
            // Example: the key "Ok_Label" with no entry renders as "Ok_Label".
            if (translation == null)
            {
                translation = Text;
            }

            if (Converter != null)
            {
                // If the converter returns null, the unconverted translation is kept.
                translation = Converter.Convert(translation, typeof(string), null, CultureInfo.CurrentCulture)?.ToString() ?? translation;
            }

            return translation;
        }
    }
}
