/*
 * Formats a color as #RRGGBB and drops alpha, scaling each 0–1 channel to 0–255 and truncating.
 * For example R=1, G=0.5, B=0 gives #FF7F00.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.Extensions
{
    public static class ColorExtensions
    {
        public static string ToHexWithoutAlpha(this Color color)
        {
            return $"#{(int)(color.R * 255):X2}{(int)(color.G * 255):X2}{(int)(color.B * 255):X2}";
        }
    }
}
