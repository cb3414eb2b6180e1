/*
 * BaseModel result with a success flag and a message for adding a card.
 */
namespace PeltaLio.Shared.Models.CardsV1
{
    public class AddNewCardResult : BaseModel
    {
        public bool CardAddSucceeded { get; set; }
        public string Message { get; set; }
    }
}
