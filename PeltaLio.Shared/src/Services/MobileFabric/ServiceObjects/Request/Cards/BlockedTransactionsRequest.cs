/*
 * Wraps one card number in a request object whose only property carries the serialized key
 * cardNumber.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Cards
{
    public class BlockedTransactionsRequest
    {
        public BlockedTransactionsRequest(string cardNumber)
        {
            CardNumber = cardNumber;
        }

        [DataMember(Name = "cardNumber")]
        public string CardNumber { get; set; }
    }
}
