/*
 * Renders TextEditor with suggestions off, centered text and no padding. It also moves the custom
 * automation name and help text into the native content description. When a placeholder style name
 * is set, the named style from the app styles is read for colour, size and font family. That
 * style, plus the style it is based on, is applied to the hint as spans. Completing the edit
 * invokes the element's accessibility focus delegate.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using PeltaLio.Droid;
using PeltaLio.Droid.Renderers;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Styles.Theme1;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using FormsEditText = Xamarin.Forms.Platform.Android.FormsEditText;

[assembly: ExportRenderer(typeof(TextEditor), typeof(TextEditorRenderer))]

namespace PeltaLio.Droid.Renderers
{
    public class TextEditorRenderer : EditorRenderer
    {
        /// <summary>
        /// One styles instance shared by all renderers, used only for looking up placeholder styles
        /// by key.
        /// </summary>
        private static readonly AppStyles _styles = new AppStyles();

        /// <summary>
        /// Matches asset font names such as "Lato.ttf#Lato": word characters, ".ttf" or ".otf",
        /// '#', then an optional name. The match is unanchored, so "Lato-Bold.ttf#Lato" also
        /// matches.
        /// </summary>
        private const string FONT_FILE_REGEX = @"\w+\.((ttf)|(otf))\#\w*";

        public TextEditorRenderer(Context context)
            : base(context)
        {
        }


        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement == null)
            {
                return;
            }

            // OR-ing keeps the existing input type and only adds the no-suggestions flag.
            Control.InputType |= InputTypes.TextFlagNoSuggestions;
            Control.Gravity = GravityFlags.CenterVertical;

            if (e.NewElement is TextEditor textEditor)
            {
                textEditor.Completed += OnCompleted;

                var autoName = textEditor.CustomAutomationName ?? string.Empty;
                var autoHelptText = textEditor.CustomHelpText ?? string.Empty;

                // Forms name and help text are cleared after being read, so the content
                // description below is the label built from these values. For example "Memo" and
                // "" give "Memo" after Trim.
                AutomationProperties.SetName(textEditor, string.Empty);
                AutomationProperties.SetHelpText(textEditor, string.Empty);

                Control.ContentDescription = $"{autoName} {autoHelptText}".Trim();

                // Importance is read before the element is forced into the tree, so the element's
                // own setting decides the native value.
                var importantForAccessibility = AutomationProperties.GetIsInAccessibleTree(textEditor) ?? true;
                Control.ImportantForAccessibility = importantForAccessibility ?
                    ImportantForAccessibility.Yes:
                    ImportantForAccessibility.No;

                AutomationProperties.SetIsInAccessibleTree(textEditor, true);

                if (Control != null)
                {
                    if (!textEditor.HasBorder)
                    {
                        Control.SetBackgroundColor(Android.Graphics.Color.Transparent);
                    }

                    Control.SetPadding(0, 0, 0, 0);

                    UpdatePlaceholderFont(textEditor);
                }
            }
        }

        void OnCompleted(object sender, EventArgs e)
        {
            if (sender is TextEditor textEditor)
            {
                // Raised through the Completed subscription added in OnElementChanged.
                textEditor.SetAdaFocusDelegate?.Invoke(textEditor, null);
            }
        }
        private void UpdatePlaceholderFont(TextEditor textEditor)
        {
            // Without a style name the hint keeps its default look.
            if (!string.IsNullOrWhiteSpace(textEditor.PlaceholderStyleName))
            {
                // Defaults apply for any property the style does not set: black, 12 and the
                // default typeface.
                var color = Android.Graphics.Color.Black;
                var textSizeInPx = 12.0f;
                var fontFamily = default(string);

                var style = _styles[textEditor.PlaceholderStyleName] as Style;
                var setters = new List<Setter>();

                // Base setters are added first, so in the loop a setter on the style itself
                // overrides its base because the last value wins. Only one level of BasedOn is
                // read.
                if (style.BasedOn != null)
                {
                    setters.AddRange(style.BasedOn.Setters);
                }
                setters.AddRange(style.Setters);

                foreach (var setter in setters)
                {
                    switch (setter?.Property?.PropertyName)
                    {
                        case "TextColor":
                            color = ((Xamarin.Forms.Color)setter.Value).ToAndroid();
                            break;

                        case "FontSize":
                            // The size goes to an AbsoluteSizeSpan in dip, so FontSize 14.7
                            // becomes 14 dp after the int cast.
                            textSizeInPx = Convert.ToSingle(setter.Value);
                            break;

                        case "FontFamily":
                            fontFamily = (string)setter.Value;
                            break;
                    }
                }

                var typeface = new CustomTypefaceSpan(FindFont(fontFamily));
                var placeholderTextSpan = new SpannableString(textEditor.Placeholder ?? string.Empty);
                // Both spans cover the whole placeholder.
                placeholderTextSpan.SetSpan(new AbsoluteSizeSpan((int)textSizeInPx, true), 0, placeholderTextSpan.Length(), SpanTypes.InclusiveExclusive);
                placeholderTextSpan.SetSpan(typeface, 0, placeholderTextSpan.Length(), SpanTypes.InclusiveExclusive);

                Control.HintFormatted = placeholderTextSpan;
                Control.SetHintTextColor(color);
            }
        }

        /// <summary>
        /// Asset-style names load the font file from assets, other names load a system family, and
        /// a blank name gives the default typeface.
        /// </summary>
        private Typeface FindFont(string fontFamily)
        {
            if (!string.IsNullOrWhiteSpace(fontFamily))
            {
                if (Regex.IsMatch(fontFamily, FONT_FILE_REGEX))
                {
                    return Typeface.CreateFromAsset(global::Android.App.Application.Context.Assets, FontNameToFontFile(fontFamily));
                }
                else
                {
                    return Typeface.Create(fontFamily, TypefaceStyle.Normal);
                }
            }
            return Typeface.Create(Typeface.Default, TypefaceStyle.Normal);
        }

        private string FontNameToFontFile(string fontFamily)
        {
            // "Lato-Bold.ttf#Lato" gives "Lato-Bold.ttf". FindFont calls this only after the regex
            // matched, which needs a '#', so the throw is not reached from there.
            var hashPosition = fontFamily.IndexOf('#');
            if (hashPosition >= 0)
            {
                return fontFamily.Substring(0, hashPosition);
            }
            else
            {
                throw new InvalidOperationException("Can't parse the fontFamily " + fontFamily);
            }
        }

        protected override void OnFocusChanged(bool gainFocus, [GeneratedEnum] FocusSearchDirection direction, Android.Graphics.Rect previouslyFocusedRect)
        {
            base.OnFocusChanged(gainFocus, direction, previouslyFocusedRect);
        }
    }
}
