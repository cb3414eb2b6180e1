/*
 * BaseModel result reporting only whether a card activation succeeded.
 */
namespace PeltaLio.Shared.Models.CardsV1
{
    public class ActivateCardResult : BaseModel
    {
        public bool Success { get; set; }
    }
}
