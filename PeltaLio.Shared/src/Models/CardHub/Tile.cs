/*
 * Represents one hub tile: the service, service id and convenience id it stands for, an image and
 * two text lines. IsVisibleFrame starts as true unless it is set otherwise.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.CardHub
{
    public class Tile
    {
        public CardHubServices Service { get; set; }

        public CardHubServiceId ServiceId { get; set; }

        public CardHubConvenienceId ConvenienceId { get; set; }

        public string TileImage { get; set; }

        public string LineOne { get; set; }

        public string LineTwo { get; set; }

        public bool IsVisibleFrame { get; set; } = true;
    }
}
