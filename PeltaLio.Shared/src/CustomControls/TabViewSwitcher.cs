/*
 * Shows at most one child view at a time, chosen by SelectedIndex, by toggling IsVisible rather
 * than removing children. Each child is hidden when added unless its index already equals
 * SelectedIndex. A later SelectedIndex change finds the visible child and the selected child in
 * one pass and swaps their visibility.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class TabViewSwitcher : Grid
    {
        /// <summary>
        /// The default of −1 selects nothing, so children added before any selection start hidden.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create("SelectedIndex", typeof(int), typeof(TabViewSwitcher), -1, BindingMode.TwoWay, null, propertyChanged: SelectedIndexPropertyChanged);


        public TabViewSwitcher()
        {
            RowSpacing = 0;
            ColumnSpacing = 0;
        }

        public int SelectedIndex
        {
            set { SetValue(SelectedIndexProperty, value); }
            get { return ((int)GetValue(SelectedIndexProperty)); }
        }


        /// <summary>
        /// Children.Count − 1 is taken as the new view's index, which holds when the view was
        /// appended at the end.
        /// </summary>
        protected override void OnAdded(View view)
        {
            base.OnAdded(view);
            HideTabView(view, Children.Count - 1);
        }

        private static void SelectedIndexPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((TabViewSwitcher)bindable).UpdateSelectedView((int)newValue);
        }

        /// <summary>
        /// Negative indices are ignored and leave the current view showing. An index past the last
        /// child finds no selected view, so the visible one is hidden and none is shown. Example:
        /// with three children and child 0 visible, selecting 2 hides 0 and shows 2.
        /// </summary>
        private void UpdateSelectedView(int selectedIndex)
        {
            if (selectedIndex < 0)
                return;

              View currentVisibleView = null;
            int currentVisibleViewIndex = -1;

            View selectedView = null;

            for (int i = 0; i < Children.Count; i++)
            {
                var child = Children[i];

                // If several children are visible, only the last one found is hidden.
                if (child.IsVisible)
                {
                    currentVisibleView = child;
                    currentVisibleViewIndex = i;
                }

                if (i == selectedIndex)
                {
                    selectedView = child;
                }
            }

            if (currentVisibleView != selectedView)
            {
                if (currentVisibleView != null && currentVisibleView.IsVisible)
                {
                    HideTabView(currentVisibleView, currentVisibleViewIndex);
                }

                if (selectedView != null && !selectedView.IsVisible)
                {
                    ShowTabView(selectedView);
                }
            }
        }

        private void ShowTabView(View view)
        {
            view.IsVisible = true;
        }

        /// <summary>
        /// Sets visibility to whether viewIndex equals SelectedIndex. The property already holds
        /// the new value when UpdateSelectedView runs, so the previously visible view always ends
        /// up hidden there.
        /// </summary>
        private void HideTabView(View view, int viewIndex)
        {
            view.IsVisible = (SelectedIndex == viewIndex);
        }
    }
}
