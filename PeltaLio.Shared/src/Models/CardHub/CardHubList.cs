/*
 * Holds the card-hub cards in an ObservableCollection, together with an integer Position and a
 * flag showing whether navigation came from quick links.
 */
using System.Collections.ObjectModel;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.Views;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Resources;

namespace PeltaLio.Shared.Models.CardHub
{
    public class CardHubList : BaseModel
    {
        public ObservableCollection<CardHubCard> Cards { get; set; }

        public int Position { get; set; }

        public bool IsNavigatingFromQuickLinks { get; set; }
    }
}
