/*
 * Map renderer for CustomMap that hides the Google map's built-in zoom controls and my-location
 * button once the map is ready. It draws each pin with the app's branchMarker drawable.
 */
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using PeltaLio.Droid.Renderers;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Maps.Android;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(PeltaLio.Shared.CustomControls.CustomMap), typeof(CustomMapRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomMapRenderer : MapRenderer
    {
        public CustomMapRenderer(Context context) : base(context)
        { 
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Map> e)
        {
            base.OnElementChanged(e);
        }

        protected override void OnMapReady(GoogleMap map)
        {
            base.OnMapReady(map);

            // Hide zoom control and location button on the map
            map.UiSettings.ZoomControlsEnabled = false;
            map.UiSettings.MyLocationButtonEnabled = false;
        }

        protected override MarkerOptions CreateMarker(Pin pin)
        {
            // Only the position and icon are set, so the marker takes no title or snippet from the
            // pin and every pin looks the same.
            var marker = new MarkerOptions();
            marker.SetPosition(new LatLng(pin.Position.Latitude, pin.Position.Longitude));
            marker.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.branchMarker));
            return marker;
        }
    }
}
