/*
 * Map subclass that adds no behaviour; both constructors forward to Map.
 */
using Xamarin.Forms.Maps;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomMap : Map
    {
        public CustomMap() : base() { }
        public CustomMap(MapSpan span) : base(span) { }
    }
}
