using Android.Graphics;
using Android.Text;
using Android.Text.Style;

namespace PeltaLio.Droid
{
    /// <summary>
    /// Draws and measures the spanned text in the given typeface.
    /// </summary>
    public class CustomTypefaceSpan : MetricAffectingSpan
    {
        private readonly Typeface _typeface;

        public CustomTypefaceSpan(Typeface typeface) => _typeface = typeface;

        public override void UpdateDrawState(TextPaint ds) => ds.SetTypeface(_typeface);

        public override void UpdateMeasureState(TextPaint paint) => paint.SetTypeface(_typeface);
    }
}
