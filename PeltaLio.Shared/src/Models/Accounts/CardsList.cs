/*
 * Exposes its cards as an ObservableCollection, so a bound list sees cards added or removed.
 */
using System.Collections.ObjectModel;

namespace PeltaLio.Shared.Models.Accounts
{
    public class CardsList : BaseModel
    {
        public ObservableCollection<Card> Cards { get; set; }
    }
}
