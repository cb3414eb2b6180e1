// Stand-in for the Xamarin.Forms.Maps package: a map view holding its region and pins.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Xamarin.Forms.Maps
{
    public class Map : View
    {
        public Map() { }

        public Map(MapSpan region)
        {
            VisibleRegion = region;
        }

        public MapSpan VisibleRegion { get; private set; }

        public bool HasScrollEnabled { get; set; } = true;

        public bool HasZoomEnabled { get; set; } = true;

        public IList<Pin> Pins { get; } = new ObservableCollection<Pin>();
    }
}
