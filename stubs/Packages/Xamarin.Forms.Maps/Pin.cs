// Stand-in for the Xamarin.Forms.Maps package: a labelled point on a map.
namespace Xamarin.Forms.Maps
{
    public class Pin
    {
        public string Label { get; set; }

        public string Address { get; set; }

        public Position Position { get; set; }
    }
}
