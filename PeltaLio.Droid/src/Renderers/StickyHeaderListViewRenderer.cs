/*
 * Connects StickyHeaderListView to a native scroll listener that runs the element's sticky and
 * unsticky header commands. The listener remembers the first child it sees and treats the header
 * as sticky once that child has scrolled fully off the top or been replaced. Commands fire only
 * when that state changes.
 */
using System;
using Android.Content;
using Android.Widget;
using Android.Views;
using xf = Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Runtime;
using PeltaLio.Shared.CustomControls;

[assembly: xf.ExportRenderer(typeof(StickyHeaderListView), typeof(PeltaLio.Droid.Renderers.StickyHeaderListViewRenderer))]

namespace PeltaLio.Droid.Renderers
{
    public class StickyHeaderListViewRenderer : ListViewRenderer, IDisposable
    {
        /// <summary>
        /// Created once and reused across element changes, then disposed with the renderer.
        /// </summary>
        private StickyScrollListener _scrollListener;

        public StickyHeaderListViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(xf.Platform.Android.ElementChangedEventArgs<xf.ListView> e)
        {
            base.OnElementChanged(e);
            if (Control == null) return;

            // Only the sticky-header subclass gets the listener; a plain ListView keeps default
            // scrolling.
            if (Element is StickyHeaderListView shlv)
            {
                if (_scrollListener == null)
                {
                    _scrollListener = new StickyScrollListener(shlv);
                }

                Control.SetOnScrollListener(_scrollListener);
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            _scrollListener?.Dispose();
            _scrollListener = null;
        }
    }

    /// <summary>
    /// Tracks the sticky state in one boolean so each command runs only on a change, not on every
    /// scroll callback.
    /// </summary>
    public class StickyScrollListener : Java.Lang.Object, AbsListView.IOnScrollListener
    {
        StickyHeaderListView _customListView;
        private bool stickyShown = false;
        /// <summary>
        /// The first child seen is captured once and never reset, so later comparisons are against
        /// that original top view.
        /// </summary>
        private View topView;

        public StickyScrollListener(StickyHeaderListView customList)
        {
            _customListView = customList;
        }

        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            // Child 0 is the topmost visible view, not adapter item 0.
            var firstVis = view.GetChildAt(0);

            if (topView == null && firstVis != null)
            {
                topView = firstVis;
            }

            // Sticky when the captured view's bottom edge is at or above the list top, for example
            // Bottom -3, or when a different view, or none while one was captured, is now first.
            if ((firstVis?.Bottom <= 0 && firstVis == topView) || firstVis != topView)
            {
                if (!stickyShown)
                {
                    stickyShown = true;
                    _customListView.StickyHeaderCommand?.Execute(null);
                }
                // While the condition holds the header stays sticky; the unstick step is skipped.
                return;
            }

            // Reached only once the condition no longer holds, so this unsticks once.
            if (stickyShown)
            {
                stickyShown = false;
                _customListView.UnstickyHeaderCommand?.Execute(null);
            }
        }

        /// <summary>
        /// Scroll state is ignored; only positions in OnScroll matter.
        /// </summary>
        public void OnScrollStateChanged(AbsListView view, [GeneratedEnum] ScrollState scrollState)
        {
        }
    }
}
