// Stands in for Android.Widget, Android.Graphics, Android.Text and Android.Webkit of Mono.Android (native views, drawing, spans, web views).
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        public TextView(Context context) : base(context) { }
        public virtual string Text { get; set; }
        public virtual Java.Lang.ICharSequence HintFormatted { get; set; }
        public virtual float TextSize { get; set; }
        public virtual GravityFlags Gravity { get; set; }
        public virtual Android.Text.InputTypes InputType { get; set; }
        public virtual void SetTextColor(Color color) { }
        public virtual void SetHintTextColor(Color color) { }
        public virtual void SetTypeface(Typeface tf, TypefaceStyle style) { }
        public virtual void SetAllCaps(bool allCaps) { }
        public virtual void SetHeight(int pixels) { }
    }
    public class EditText : TextView { public EditText(Context context) : base(context) { } }
    public class Button : TextView { public Button(Context context) : base(context) { } }
    public class CompoundButton : Button { public CompoundButton(Context context) : base(context) { } }
    public class Switch : CompoundButton { public Switch(Context context) : base(context) { } }
    public class ImageView : View { public ImageView(Context context) : base(context) { } }
    public class ImageButton : ImageView { public ImageButton(Context context) : base(context) { } }
    public class FrameLayout : ViewGroup { public FrameLayout(Context context) : base(context) { } }
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public virtual void OnDescendantInvalidated(View child, View target) { }
        public new class LayoutParams : MarginLayoutParams { public LayoutParams(int width, int height) : base(width, height) { } }
    }
    public class ScrollView : FrameLayout { public ScrollView(Context context) : base(context) { } }
    public abstract class AdapterView : ViewGroup { protected AdapterView(Context context) : base(context) { } public virtual int FirstVisiblePosition => 0; }
    public abstract class AbsListView : AdapterView
    {
        protected AbsListView(Context context) : base(context) { }
        public virtual void SetSelector(int resID) { }
        public virtual void SetOnScrollListener(IOnScrollListener l) { }
        public event EventHandler<ScrollEventArgs> Scroll;
        public interface IOnScrollListener : IJavaObject
        {
            void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);
            void OnScrollStateChanged(AbsListView view, [GeneratedEnum] ScrollState scrollState);
        }
        public class ScrollEventArgs : EventArgs { }
    }
    public enum ScrollState { }
    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context) { }
        public virtual Drawable Divider { get; set; }
        public virtual int DividerHeight { get; set; }
        public virtual void AddFooterView(View v, Java.Lang.Object data, bool isSelectable) { }
    }
    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        public virtual int Progress { get; set; }
        public virtual Drawable ProgressDrawable { get; set; }
    }
    public class Toast : Java.Lang.Object
    {
        public Toast(Context context) { }
        /// <summary>
        /// This gives null, unlike Android, which returns a toast to show.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => null;
        public virtual View View { get; set; }
        public virtual void SetGravity(GravityFlags gravity, int xOffset, int yOffset) { }
        public virtual void Show() { }
    }
    public enum ToastLength { Short = 0, Long = 1 }
}


namespace Android.Graphics
{
    public struct Color
    {
        /// <summary>
        /// The arguments are ignored, so every Color equals the default and converts to 0, unlike
        /// Android, which packs the channels into an ARGB value.
        /// </summary>
        public Color(int r, int g, int b) { }
        public Color(int r, int g, int b, int a) { }
        /// <summary>
        /// This gives the default for any string, unlike Android, which parses it and throws on an
        /// unknown color.
        /// </summary>
        public static Color ParseColor(string colorString) => default;
        public static Color Black => default;
        public static Color Gray => default;
        public static Color Transparent => default;
        public static implicit operator int(Color color) => 0;
    }
    public class Typeface : Java.Lang.Object
    {
        public static Typeface Default => null;
        public static Typeface Create(Typeface family, TypefaceStyle style) => null;
        public static Typeface Create(string familyName, TypefaceStyle style) => null;
        public static Typeface CreateFromAsset(Content.Res.AssetManager mgr, string path) => null;
    }
    public enum TypefaceStyle { Normal = 0 }
    public sealed class Rect : Java.Lang.Object { }
    public class Canvas : Java.Lang.Object { }
    public class Paint : Java.Lang.Object { public Typeface SetTypeface(Typeface typeface) => typeface; }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object { }
    public class ColorDrawable : Drawable { public ColorDrawable(Color color) { } }
    public class GradientDrawable : Drawable
    {
        public GradientDrawable() { }
        public void SetColor(int argb) { }
        public void SetCornerRadius(float radius) { }
        public void SetStroke(int width, Color color) { }
    }
}
namespace Android.Graphics.Drawables.Shapes { public abstract class Shape : Java.Lang.Object { } }

namespace Android.Text
{
    public interface ISpannable : Java.Lang.ICharSequence { }
    public class SpannableString : Java.Lang.Object, ISpannable
    {
        public SpannableString(string source) { }
        public SpannableString(Java.Lang.ICharSequence source) { }
        /// <summary>
        /// This always gives 0, whatever the source, unlike Android, which returns the text length.
        /// </summary>
        public int Length() => 0;
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) { }
    }
    [Flags] public enum SpanTypes { InclusiveExclusive = 17 }
    [Flags] public enum InputTypes { TextFlagNoSuggestions = 524288 }
    public class TextPaint : Graphics.Paint { }
}
namespace Android.Text.Style
{
    public abstract class CharacterStyle : Java.Lang.Object { }
    public abstract class MetricAffectingSpan : CharacterStyle
    {
        public abstract void UpdateDrawState(TextPaint tp);
        public abstract void UpdateMeasureState(TextPaint textPaint);
    }
    public class AbsoluteSizeSpan : MetricAffectingSpan
    {
        public AbsoluteSizeSpan(int size, bool dip) { }
        public override void UpdateDrawState(TextPaint tp) { }
        public override void UpdateMeasureState(TextPaint textPaint) { }
    }
}

namespace Android.Webkit
{
    public class WebView : AbsoluteLayout
    {
        public WebView(Context context) : base(context) { }
        public virtual int ContentHeight => 0;
        /// <summary>
        /// This gives null, unlike Android, which returns the view's settings object.
        /// </summary>
        public virtual WebSettings Settings => null;
        public virtual void SetWebViewClient(WebViewClient client) { }
        public virtual void SetWebChromeClient(WebChromeClient client) { }
        public virtual void ClearCache(bool includeDiskFiles) { }
        public virtual void Destroy() { }
        public virtual void OnPause() { }
        public class WebViewTransport : Java.Lang.Object { public WebView WebView { get; set; } }
    }
    public class AbsoluteLayout : ViewGroup { public AbsoluteLayout(Context context) : base(context) { } }
    public abstract class WebSettings : Java.Lang.Object
    {
        public abstract bool JavaScriptEnabled { get; set; }
        public abstract bool JavaScriptCanOpenWindowsAutomatically { get; set; }
        public abstract void SetSupportMultipleWindows(bool support);
        public abstract bool AllowUniversalAccessFromFileURLs { get; set; }
        public abstract bool AllowFileAccessFromFileURLs { get; set; }
        public abstract bool AllowFileAccess { get; set; }
        public abstract bool DomStorageEnabled { get; set; }
        public abstract bool DisplayZoomControls { get; set; }
        public abstract void SetSupportZoom(bool support);
    }
    public interface IWebResourceRequest : IJavaObject { Net.Uri Url { get; } }
    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => false;
        public virtual void OnPageFinished(WebView view, string url) { }
    }
    public class WebChromeClient : Java.Lang.Object
    {
        public virtual bool OnCreateWindow(WebView view, bool isDialog, bool isUserGesture, OS.Message resultMsg) => false;
    }
}
