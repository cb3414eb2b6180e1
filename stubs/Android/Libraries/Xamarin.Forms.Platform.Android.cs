// Stands in for the Android platform of Xamarin.Forms and Xamarin.Forms.Maps (renderers, effects, FormsAppCompatActivity); nothing renders on it.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AView = Android.Views.View;
using AListView = Android.Widget.ListView;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute { public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { } }
    public static class Forms { public static void Init(Context activity, Bundle bundle) { } }
}

namespace Xamarin
{
    public static class FormsMaps { public static void Init(Android.App.Activity activity, Bundle bundle) { } }
}

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }
    public class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
    {
        public VisualElementChangedEventArgs(VisualElement oldElement, VisualElement newElement) : base(oldElement, newElement) { }
    }
    public interface IVisualElementRenderer : IDisposable
    {
        AView View { get; }
    }
    public static class Platform
    {
        /// <summary>
        /// This always gives null, unlike Xamarin.Forms, which returns the renderer attached to the
        /// element.
        /// </summary>
        public static IVisualElementRenderer GetRenderer(VisualElement bindable) => null;
        public static void SetRenderer(VisualElement bindable, IVisualElementRenderer value) { }
        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context) => null;
    }
    /// <summary>
    /// Every color converts to the default value here, unlike Xamarin.Forms, which converts the
    /// color's channels.
    /// </summary>
    public static class ColorExtensions { public static global::Android.Graphics.Color ToAndroid(this Color self) => default; }
    public class FormsEditText : EditText { public FormsEditText(Context context) : base(context) { } }

    public abstract class VisualElementRenderer<TElement> : ViewGroup, IVisualElementRenderer where TElement : VisualElement
    {
        protected VisualElementRenderer(Context context) : base(context) { }
        /// <summary>
        /// Nothing in this stub sets Element, so it stays null, unlike Xamarin.Forms, where it is
        /// set when the renderer is bound to an element.
        /// </summary>
        public TElement Element { get; private set; }
        public AView View => this;
        protected bool AutoPackage { get; set; }
        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) { }
        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
    }
    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : Xamarin.Forms.View where TNativeView : AView
    {
        protected ViewRenderer(Context context) : base(context) { }
        public TNativeView Control { get; private set; }
        /// <summary>
        /// This only stores the control, unlike Xamarin.Forms, which also adds it to the renderer
        /// as a child view.
        /// </summary>
        protected void SetNativeControl(TNativeView control) => Control = control;
    }
    public abstract class ViewRenderer : ViewRenderer<Xamarin.Forms.View, AView> { protected ViewRenderer(Context context) : base(context) { } }
    public class EntryRenderer : ViewRenderer<Entry, FormsEditText> { public EntryRenderer(Context context) : base(context) { } }
    public class EditorRenderer : ViewRenderer<Editor, FormsEditText> { public EditorRenderer(Context context) : base(context) { } }
    public class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button> { public ButtonRenderer(Context context) : base(context) { } }
    public class LabelRenderer : ViewRenderer<Label, TextView> { public LabelRenderer(Context context) : base(context) { } }
    public class DatePickerRenderer : ViewRenderer<DatePicker, EditText> { public DatePickerRenderer(Context context) : base(context) { } }
    public class ProgressBarRenderer : ViewRenderer<ProgressBar, global::Android.Widget.ProgressBar> { public ProgressBarRenderer(Context context) : base(context) { } }
    public class ListViewRenderer : ViewRenderer<ListView, AListView> { public ListViewRenderer(Context context) : base(context) { } }
    public class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
    {
        public WebViewRenderer(Context context) : base(context) { }
        public IWebViewController ElementController => Element;
    }
    public class TableViewRenderer : ViewRenderer<TableView, AListView>
    {
        public TableViewRenderer(Context context) : base(context) { }
        protected virtual TableViewModelRenderer GetModelRenderer(AListView listView, TableView view) => new TableViewModelRenderer(Context, listView, view);
    }
    public class TableViewModelRenderer : Java.Lang.Object
    {
        public TableViewModelRenderer(Context context, AListView listView, TableView view) { }
        public virtual AView GetView(int position, AView convertView, ViewGroup parent) => null;
        protected Cell GetCellForPosition(int position) => null;
    }
    public class CellRenderer { }
    public class ViewCellRenderer : CellRenderer
    {
        protected virtual AView GetCellCore(Cell item, AView convertView, ViewGroup parent, Context context) => null;
        protected virtual void OnCellPropertyChanged(object sender, PropertyChangedEventArgs args) { }
    }
    public class ScrollViewRenderer : global::Android.Widget.ScrollView, IVisualElementRenderer
    {
        public ScrollViewRenderer(Context context) : base(context) { }
        public AView View => this;
        protected virtual void OnElementChanged(VisualElementChangedEventArgs e) { }
    }
    public class ImageButtonRenderer : global::Android.Widget.ImageButton, IVisualElementRenderer
    {
        public ImageButtonRenderer(Context context) : base(context) { }
        public AView View => this;
    }
    public class CarouselViewRenderer : ViewGroup
    {
        public CarouselViewRenderer(Context context) : base(context) { }
        protected CarouselView Carousel { get; }
        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs changedProperty) { }
    }
    public abstract class PlatformEffect : PlatformEffect<ViewGroup, AView> { }
    public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }
        protected void LoadApplication(Application application) { }
    }
    public class FrameRenderer : VisualElementRenderer<Frame> { public FrameRenderer(Context context) : base(context) { } }
}

namespace Xamarin.Forms.Platform.Android.FastRenderers
{
    public class ImageRenderer : ImageView, IVisualElementRenderer
    {
        public ImageRenderer(Context context) : base(context) { }
        protected ImageView Control => this;
        public VisualElement Element { get; private set; }
        public AView View => this;
        protected virtual void OnElementChanged(ElementChangedEventArgs<Image> e) { }
        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
    }
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    public class NavigationPageRenderer : VisualElementRenderer<NavigationPage> { public NavigationPageRenderer(Context context) : base(context) { } }
    public class PickerRenderer : ViewRenderer<Picker, EditText> { public PickerRenderer(Context context) : base(context) { } }
    public class SwitchRenderer : ViewRenderer<Switch, global::Android.Widget.Switch> { public SwitchRenderer(Context context) : base(context) { } }
}

namespace Xamarin.Forms.Maps.Android
{
    public class MapRenderer : Platform.Android.ViewRenderer<Map, global::Android.Views.View>
    {
        public MapRenderer(Context context) : base(context) { }
        protected virtual void OnMapReady(global::Android.Gms.Maps.GoogleMap map) { }
        protected virtual global::Android.Gms.Maps.Model.MarkerOptions CreateMarker(Pin pin) => new global::Android.Gms.Maps.Model.MarkerOptions();
    }
}
