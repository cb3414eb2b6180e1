/*
 * Android renderer for CustomCarouselView that keeps the current item centred and turns the
 * control's custom accessibility text into the native description. During scrolling, ComputeScroll
 * compares the carousel's CurrentItem with the last item it centred and issues one ScrollTo per
 * change, so _lastCenteredItem is the only state kept between calls. A change to
 * CustomAutomationName rebuilds the native ContentDescription.
 */
using System.ComponentModel;
using Android.Content;
using Android.Views;
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomCarouselView), typeof(PeltaLio.Droid.Renderers.CustomCarouselViewRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomCarouselViewRenderer : CarouselViewRenderer
    {
        public CustomCarouselViewRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Item last passed to ScrollTo; it starts null, so the first non-null CurrentItem is
        /// always centred.
        /// </summary>
        private object _lastCenteredItem;

        /// <summary>
        /// When a scroll computation finds a new current item, that item is scrolled to the centre once, animated
        /// according to IsScrollAnimated. A null current item is left where it is.
        /// </summary>
        public override void ComputeScroll()
        {
            base.ComputeScroll();

            if (Carousel.CurrentItem != null && !Equals(Carousel.CurrentItem, _lastCenteredItem))
            {
                // Recorded before scrolling so that the repeated ComputeScroll calls made while
                // the carousel moves see an unchanged item and do not restart the scroll.
                _lastCenteredItem = Carousel.CurrentItem;
                Carousel.ScrollTo(Carousel.CurrentItem, position: ScrollToPosition.Center, animate:Carousel.IsScrollAnimated);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Only a CustomAutomationName change triggers this; a change to CustomHelpText alone
            // leaves ContentDescription as it was.
            if (e.PropertyName == nameof(CustomCarouselView.CustomAutomationName))
            {
                if (sender is CustomCarouselView view)
                {
                    AutomationProperties.SetName(view, string.Empty);
                    AutomationProperties.SetHelpText(view, string.Empty);
                    // A null IsInAccessibleTree counts as true, so the native view stays important
                    // for accessibility unless the element opts out.
                    ImportantForAccessibility = (AutomationProperties.GetIsInAccessibleTree(view) ?? true) ? ImportantForAccessibility.Yes : ImportantForAccessibility.No;

                    ContentDescription = RendererHelper.GetContentDescription(view.CustomAutomationName, view.CustomHelpText);
                }
            }
        }
    }
}
