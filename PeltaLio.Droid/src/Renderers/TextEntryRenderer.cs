/*
 * Adapts a TextEntry's native edit text. On attach it turns off keyboard suggestions, centers text
 * vertically, hooks Completed and moves the custom name and help text into the native description.
 * It may drop the background when HasBorder is false, removes padding and styles the placeholder.
 * The placeholder style comes from a named AppStyles entry, and FindFont resolves its FontFamily:
 * a value naming a .ttf or .otf file with '#' loads an asset file, and any other value a system
 * family.
 */
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Styles.Theme1;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(TextEntry), typeof(PeltaLio.Droid.Renderers.TextEntryRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class TextEntryRenderer : EntryRenderer
    {
        /// <summary>
        /// Example match: "Brand.ttf#Brand". IsMatch is not anchored, so the pattern may match
        /// anywhere in the value.
        /// </summary>
        private const string FONT_FILE_REGEX = "\\w+\\.((ttf)|(otf))\\#\\w*";
        private static readonly AppStyles _styles = new AppStyles();

        public TextEntryRenderer(Context context) : base(context)
        {

        }
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
                return;

            (this.Control as FormsEditText).InputType = (this.Control as FormsEditText).InputType | Android.Text.InputTypes.TextFlagNoSuggestions;
            (base.Control as EditText).Gravity = GravityFlags.CenterVertical;

            var control = e.NewElement as TextEntry;
            // Through OnCompleted, finishing input calls the entry's SetAdaFocusDelegate.
            control.Completed += OnCompleted;
            var contentDescription = control.CustomAutomationName ?? string.Empty;
            var helpText = control.CustomHelpText ?? string.Empty;

            AutomationProperties.SetName(control, string.Empty);
            AutomationProperties.SetHelpText(control, string.Empty);

            Control.ContentDescription = (contentDescription + " " + helpText).Trim();
            // Importance is computed from the original IsInAccessibleTree value, before the next
            // line forces that value to true on the element.
            Control.ImportantForAccessibility = (AutomationProperties.GetIsInAccessibleTree(control) ?? true) ? ImportantForAccessibility.Auto : ImportantForAccessibility.NoHideDescendants;

            AutomationProperties.SetIsInAccessibleTree(control, true);

            if (Control != null)
            {
                if (!control.HasBorder)
                {
                    Control.SetBackgroundColor(Android.Graphics.Color.Transparent);
                }

                Control.SetPadding(0, 0, 0, 0);

                UpdatePlaceholderFont(control);
            }
        }

        /// <summary>
        /// Passes the entry itself and null to its SetAdaFocusDelegate, if one is set; other
        /// senders are ignored.
        /// </summary>
        private void OnCompleted(object sender, EventArgs e)
        {
            if (sender is TextEntry view)
                view.SetAdaFocusDelegate?.Invoke(view, null);
        }

        /// <summary>
        /// Runs only when PlaceholderStyleName is set; otherwise the hint keeps its default look.
        /// BasedOn setters come first so the style's own setters override them, and a missing color
        /// or size falls back to black and 12.
        /// </summary>
        private void UpdatePlaceholderFont(TextEntry textEntry)
        {
            if (!string.IsNullOrWhiteSpace(textEntry.PlaceholderStyleName))
            {
                var color = Android.Graphics.Color.Black;
                var fontSize = 12f;
                string fontFamily = null;
                var style = _styles[textEntry.PlaceholderStyleName] as Style;
                List<Setter> settersList = new List<Setter>();
                if (style.BasedOn != null)
                {
                    settersList.AddRange(style.BasedOn.Setters);
                }
                settersList.AddRange(style.Setters);

                foreach (var setter in settersList)
                {
                    switch (setter.Property.PropertyName)
                    {
                        case "TextColor":
                            color = ((Xamarin.Forms.Color)setter.Value).ToAndroid();
                            break;
                        case "FontSize":
                            fontSize = Convert.ToSingle(setter.Value);
                            break;
                        case "FontFamily":
                            fontFamily = (string)setter.Value;
                            break;
                    }
                }

                CustomTypefaceSpan span = new CustomTypefaceSpan(FindFont(fontFamily));

                var hintText = new SpannableString(textEntry.Placeholder ?? string.Empty);
                // Both spans cover the whole hint, and true makes the size count in
                // density-independent pixels, so a FontSize of 14 becomes 14 dp. With no
                // placeholder the spans cover an empty range.
                hintText.SetSpan(new AbsoluteSizeSpan((int)fontSize, true), 0, hintText.Length(), SpanTypes.InclusiveExclusive);
                hintText.SetSpan(span, 0, hintText.Length(), SpanTypes.InclusiveExclusive);

                Control.HintFormatted = hintText;
                // The hint color comes from the style's TextColor, or black when the style has
                // none.
                Control.SetHintTextColor(color);
            }
        }

        /// <summary>
        /// A null or blank family yields the default typeface.
        /// </summary>
        private Android.Graphics.Typeface FindFont(string fontFamily)
        {
            if (!string.IsNullOrWhiteSpace(fontFamily))
            {
                if (Regex.IsMatch(fontFamily, FONT_FILE_REGEX))
                {
                    // The regex requires '#', so FontNameToFontFile never throws on this path. It
                    // returns the file part before the first '#', for example "Brand.ttf".
                    return Typeface.CreateFromAsset(global::Android.App.Application.Context.Assets, FontNameToFontFile(fontFamily));
                }
                else
                {
                    return Typeface.Create(fontFamily, TypefaceStyle.Normal);
                }
            }
            return Typeface.Create(Android.Graphics.Typeface.Default, TypefaceStyle.Normal);
        }

        private string FontNameToFontFile(string fontFamily)
        {
            int hashPosition = fontFamily.IndexOf('#');

            if (hashPosition >= 0)
            {
                return fontFamily.Substring(0, hashPosition);
            }
            else
            {
                throw new InvalidOperationException("Can't parse the fontFamily " + fontFamily);
            }
        }

        protected override void OnFocusChanged(bool gainFocus, FocusSearchDirection direction, Android.Graphics.Rect previouslyFocusedRect)
        {
            base.OnFocusChanged(gainFocus, direction, previouslyFocusedRect);
        }
    }
}
