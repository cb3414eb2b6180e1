/*
 * Carries a single encrypted card-token string on top of BaseModel.
 */
namespace PeltaLio.Shared.Models.Cards
{
    public class EncryptedCardResult : BaseModel
    {
        public string EncryptedCardToken { get; set; }
    }
}
