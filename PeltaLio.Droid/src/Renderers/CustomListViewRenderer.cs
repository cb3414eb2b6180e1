/*
 * Tunes a CustomListView's native list and reports its scroll state back to the element. On attach
 * it hooks the native Scroll event, hides the scroll bar, may clear the selection highlight, sets
 * accessibility importance, and gives the element a delegate that moves screen-reader focus to the
 * second visible row. Each scroll estimates the total offset from cached row heights and pushes
 * IsScrolled and first-item visibility to the element.
 */
using Android.Content;
using Android.Views;
using Android.Views.Accessibility;
using PeltaLio.Shared.Helpers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using PeltaLio.Shared.CustomControls;


[assembly: ExportRenderer(typeof(CustomListView), typeof(PeltaLio.Droid.Renderers.CustomListViewRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomListViewRenderer : ListViewRenderer
    {
        private CustomListView _customListView;
        /// <summary>
        /// Maps an adapter position to the pixel height last measured while that row was the first
        /// visible one; rows never seen at the top are absent.
        /// </summary>
        private Dictionary<int, int> listViewItemHeights = new Dictionary<int, int>();

        public CustomListViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            base.OnElementChanged(e);
            _customListView = e.NewElement as CustomListView;
            if (_customListView != null && Control != null)
            {
                Control.Scroll += Control_Scroll;
                Control.VerticalScrollBarEnabled = false;
                if (!_customListView.IsSelectionHighlightingEnabled)
                {
                    Control.SetSelector(Android.Resource.Color.Transparent);
                }

                _customListView.SetAdaFocusDelegate = async (delay) =>
                {
                    // With delay set, the delegate waits 500 ms first; the child at index 1 is the
                    // second row currently laid out, if there is one.
                    if (delay)
                        await Task.Delay(500);
                    if (Control.ChildCount > 1)
                    {
                        var view = Control.GetChildAt(1);
                        view.SendAccessibilityEvent(EventTypes.ViewFocused);
                        view.SendAccessibilityEvent(EventTypes.ViewFocused);
                    }

                };
            }

            Control.ImportantForAccessibility = (_customListView == null || (AutomationProperties.GetIsInAccessibleTree(_customListView) ?? true)) ? ImportantForAccessibility.Yes : ImportantForAccessibility.No;
        }

        private void Control_Scroll(object sender, Android.Widget.AbsListView.ScrollEventArgs e)
        {
            var top = Control.GetChildAt(0);
            if (top == null)
            {
                return;
            }
            int scrollY = -top.Top;

            // IsScrolled uses only the first visible row's own offset, before any cached heights
            // are added.
            _customListView.IsScrolled = scrollY > 0;

            //sum all heights of items prior to first visible
            listViewItemHeights[Control.FirstVisiblePosition] = top.Height; // cache heights
            // Example: first visible position 3 with Top -20, and cached heights 100 and 120 for
            // positions 0 and 1 but none for 2, give 20 + 100 + 120 = 240. The value passed on is
            // then true, since 240 > 65.
            for (int i = 0; i < Control.FirstVisiblePosition; i++)
            {
                if (listViewItemHeights.ContainsKey(i))
                {
                    scrollY += listViewItemHeights[i];
                }
            }

            _customListView.NotifyFirstItemVisibility(scrollY > 65);
        }

    }
}
