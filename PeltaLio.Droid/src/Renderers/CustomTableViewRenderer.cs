/*
 * Restyles a CustomTableView on Android. On attach it shifts the element's top margin up by 10,
 * gives the native list gray one-pixel dividers, hides the scroll bar and, when
 * SectionFooterContent is set, adds a styled non-selectable footer. GetModelRenderer swaps in a
 * nested adapter that restyles rows whose cell is exactly a TextCell, using
 * SectionHeaderStyleName. Both paths call SetStyles, which reads TextColor, FontSize and
 * FontFamily from a named style in a shared AppStyles instance.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using PeltaLio.Shared.CustomControls;
using Android.Content.Res;
using System.Collections.Generic;
using PeltaLio.Shared.Styles.Theme1;
using ListView = Android.Widget.ListView;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(CustomTableView), typeof(PeltaLio.Droid.Renderers.CustomTableViewRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomTableViewRenderer : TableViewRenderer
    {
        /// <summary>
        /// Kept so the footer TextView can be created with the same context.
        /// </summary>
        private readonly Context _context;
        private CustomTableView _customTableView;

        public CustomTableViewRenderer(Context context) : base(context)
        {
            _context = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<TableView> e)
        {
            base.OnElementChanged(e);
            var p = e.NewElement;
            if (p != null)
            {
                _customTableView = e.NewElement as CustomTableView;
                // The margin is reduced every time an element is attached, so a top margin of 15
                // becomes 5 and one of 0 becomes -10.
                _customTableView.Margin = new Thickness(_customTableView.Margin.Left, _customTableView.Margin.Top - 10.0, _customTableView.Margin.Right, _customTableView.Margin.Bottom);
                if (Control != null)
                {
                    var listview = Control as ListView;
                    listview.Divider = new ColorDrawable(Android.Graphics.Color.Gray);
                    listview.DividerHeight = 1;
                    Control.VerticalScrollBarEnabled = false;

                    if (!string.IsNullOrEmpty(_customTableView.SectionFooterContent))
                    {
                        // The leading newline puts a blank line above the footer text, and its
                        // height is then fixed at 200 pixels.
                        var footer = new TextView(_context) { Text = $"\n{ _customTableView.SectionFooterContent}" };
                        SetStyles(footer, _customTableView.SectionFooterStyleName);

                        footer.SetHeight(200);

                        // Passing false makes the footer non-selectable, so taps on it are not
                        // treated as item selection.
                        listview.AddFooterView(footer, null, false);
                    }
                }
            }
        }

        protected override TableViewModelRenderer GetModelRenderer(ListView listView, TableView view)
        {
            return new CustomHeaderTableViewModelRenderer(Context, listView, view);
        }

        /// <summary>
        /// The defaults are black text at size 12 with the view's current font, and a blank
        /// styleName keeps them. Otherwise the style is looked up by key in _styles and its setters
        /// are read in order, so when a property repeats, the last setter wins.
        /// </summary>
        public static void SetStyles(TextView textView, string styleName)
        {
            var color = Android.Graphics.Color.Black;
            var fontSize = 12f;
            string fontFamily = null;
            var fontIsAsset = false;
            if (!string.IsNullOrWhiteSpace(styleName))
            {
                var style = _styles[styleName] as Style;

                List<Setter> settersList = new List<Setter>();
                // BasedOn setters are added first so the style's own setters override them; only
                // one level of BasedOn is read.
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
                            // Keeps only the asset file part before '#', so "Font.ttf#Font" loads
                            // "Font.ttf"; a FontFamily value without '#' is a system font name.
                            var hashIndex = fontFamily.IndexOf("#", StringComparison.CurrentCultureIgnoreCase);
                            fontIsAsset = hashIndex >= 0;
                            if (fontIsAsset)
                            {
                                fontFamily = fontFamily.Substring(0, hashIndex);
                            }
                            break;
                    }
                }
            }
            // Asset fonts load from the app's assets by file name, and other names go to
            // Typeface.Create as a system family.
            if (!string.IsNullOrEmpty(fontFamily))
            {
                var font = fontIsAsset ? Typeface.CreateFromAsset(global::Android.App.Application.Context.Assets, fontFamily) : Typeface.Create(fontFamily, TypefaceStyle.Normal);
                textView.SetTypeface(font, TypefaceStyle.Normal);
            }

            textView.SetTextColor(color);
            // TextView.TextSize takes scaled pixels, so the style's FontSize is applied in sp.
            textView.TextSize = fontSize;
        }

        private static readonly AppStyles _styles = new AppStyles();

        class CustomHeaderTableViewModelRenderer : TableViewModelRenderer
        {
            private readonly CustomTableView _customTableView;

            public CustomHeaderTableViewModelRenderer(Context context, ListView listView, TableView view) : base(context, listView, view)
            {

                _customTableView = view as CustomTableView;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                var viewRender = base.GetView(position, convertView, parent);

                // The type check is exact, so subclasses of TextCell are left as the base adapter
                // built them.
                if (GetCellForPosition(position).GetType() == typeof(TextCell))
                {
                    // Walks the row layout the base adapter built: the row's first child, then
                    // that child's second child, then its first child, which holds the text. The
                    // row's second child is then colored gray.
                    var section = (((ViewGroup)((viewRender as LinearLayout).GetChildAt(0) as LinearLayout)).GetChildAt(1) as LinearLayout).GetChildAt(0) as TextView;
                    section.ContentDescription = section.Text.ToLower();

                    (viewRender as LinearLayout).GetChildAt(1).SetBackgroundColor(Android.Graphics.Color.Gray);

                    SetStyles(section, _customTableView.SectionHeaderStyleName);
                    //adjust the location
                    var layoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                    // A left margin of -40 pulls the text left and a top margin of 20 pushes it
                    // down, both in pixels.
                    layoutParams.SetMargins(-40, 20, 0, 0);
                    section.LayoutParameters = layoutParams;

                }

                return viewRender;
            }
        }
    }
}
