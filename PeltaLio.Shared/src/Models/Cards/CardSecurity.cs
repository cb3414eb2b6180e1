/*
 * Three strings: a tile image reference and two lines of text.
 */
namespace PeltaLio.Shared.Models.Cards
{
    public class CardSecurity
    {
        public string TileImage { get; set; }
        public string LineOne { get; set; }
        public string LineTwo { get; set; }
    }
}
