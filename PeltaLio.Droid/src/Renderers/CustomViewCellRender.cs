/*
 * View cell renderer for CustomViewCell that paints a selected cell and its direct child views
 * with a colour taken from the app styles. When the cell is deselected, it restores the original
 * backgrounds. GetCellCore records the native backgrounds once per renderer instance, the cell
 * first and then each child, and OnCellPropertyChanged uses that list on every IsSelected
 * notification. The selected state is tracked locally by toggling a flag, so it depends on
 * IsSelected notifications alternating between selected and deselected.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.Graphics.Drawables;
using Android.Views;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Styles.Theme1;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomViewCell), typeof(PeltaLio.Droid.Renderers.CustomViewCellRender))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomViewCellRender : ViewCellRenderer
    {
        /// <summary>
        /// Shared style dictionary, looked up with the cell's SelectedItemBackgroundColor key.
        /// </summary>
        private static readonly AppStyles _styles = new AppStyles();
        /// <summary>
        /// Index 0 holds the cell's own background and later indices hold the backgrounds of its
        /// non-null children in child order; any entry may be null.
        /// </summary>
        private List<Drawable> _unSelectedBackGroundColors = new List<Drawable>();
        private Android.Views.View _cellCore;
        private bool _selected = false;
        private bool _gotPreviousSettings;

        protected override Android.Views.View GetCellCore(Cell item, Android.Views.View convertView, ViewGroup parent, Android.Content.Context context)
        {
            // The latest native view is kept so that property changes act on it.
            _cellCore = base.GetCellCore(item, convertView, parent, context);

            // Backgrounds are captured only on the first call, so a reused convertView adds no
            // further entries.
            if (!_gotPreviousSettings)
            {
                _selected = false;
                _unSelectedBackGroundColors.Add(_cellCore.Background);

                //This is to manage a targeted color on subviews of a ViewCell (. BackgroundColor --> On ViewCell and Subviews )
                ViewGroup viewGroup = (ViewGroup)_cellCore;
                for (int i = 0; i < viewGroup.ChildCount; i++)
                {
                    Android.Views.View subViewOfSubView = viewGroup.GetChildAt(i);
                    if (subViewOfSubView is not null)
                        _unSelectedBackGroundColors.Add(subViewOfSubView.Background);
                }
            }

            _gotPreviousSettings = true;

            return _cellCore;
        }

        protected override void OnCellPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            base.OnCellPropertyChanged(sender, args);
            if (args.PropertyName == "IsSelected")
            {
                // Flips on each IsSelected notification.
                _selected = !_selected;
                CustomViewCell customCell = sender as CustomViewCell;
                ViewGroup viewGroup = (ViewGroup)_cellCore;

                Color? selectedColor = null;
                if (customCell.SelectedItemBackgroundColor != null)
                {
                    // Looks up the style by key and takes the value of its BackgroundColor setter;
                    // a style without that setter leaves selectedColor null, and the cell is then
                    // treated as unselected.
                    selectedColor = (Color?)(_styles[customCell.SelectedItemBackgroundColor] as Style).Setters?
                        .Cast<Setter>().SingleOrDefault(s => s.Property.PropertyName == "BackgroundColor")?.Value;
                }

                if (selectedColor != null && _selected)
                {
                    _cellCore.SetBackgroundColor(((Color)selectedColor).ToAndroid());

                    for (int i = 0; i < viewGroup.ChildCount; i++)
                        viewGroup.GetChildAt(i).SetBackgroundColor(((Color)selectedColor).ToAndroid());
                }
                else
                {
                    if (_unSelectedBackGroundColors != null && _unSelectedBackGroundColors.Count > 0)
                    {
                        if (_unSelectedBackGroundColors[0] != null)
                        {
                            _cellCore.SetBackground(_unSelectedBackGroundColors[0]);
                        }
                        else
                        {
                            // With no captured background, the cell is cleared to transparent.
                            _cellCore.SetBackgroundColor(Android.Graphics.Color.Transparent);
                        }

                        if (customCell.UnselectedItemBackgroundColor == Color.Default)
                        {
                            // Children are restored only when the list holds exactly one entry per
                            // child, e.g. 3 entries for a cell with 2 children; otherwise the
                            // children are left as they are.
                            if (_unSelectedBackGroundColors.Count - 1 == viewGroup.ChildCount)
                            {
                                for (int i = 0; i < viewGroup.ChildCount; i++)
                                    viewGroup.GetChildAt(i).SetBackground(_unSelectedBackGroundColors[i + 1]);
                            }
                        }
                        else
                        {
                            // A non-default UnselectedItemBackgroundColor overrides the captured
                            // child backgrounds, while the cell itself still gets its captured
                            // background back.
                            for (int i = 0; i < viewGroup.ChildCount; i++)
                                viewGroup.GetChildAt(i).SetBackgroundColor(customCell.UnselectedItemBackgroundColor.ToAndroid());
                        }
                    }
                }
            }
        }
    }

}
