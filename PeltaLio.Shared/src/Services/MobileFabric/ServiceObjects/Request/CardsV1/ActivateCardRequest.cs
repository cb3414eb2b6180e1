/*
 * Bundles a card number, the last four SSN digits and an expiration date for card activation. The
 * expiration date stays a string, so its format is whatever the caller passes.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.CardsV1
{
    [DataContract]
    public class ActivateCardRequest
    {
        public ActivateCardRequest(string cardNumber,string last4SSN, string expirationDate)
        {
            CardNumber = cardNumber;
            Last4SSN = last4SSN;
            ExpirationDate = expirationDate;
        }

        [DataMember(Name="cardNumber")]
        public string CardNumber { get; set; }

        /// <summary>
        /// The same confSsnLfour key carries these digits in the other card requests here.
        /// </summary>
        [DataMember(Name = "confSsnLfour")]
        public string Last4SSN { get; set; }

        [DataMember(Name = "expirationDate")]
        public string ExpirationDate { get; set; }
    }
}
