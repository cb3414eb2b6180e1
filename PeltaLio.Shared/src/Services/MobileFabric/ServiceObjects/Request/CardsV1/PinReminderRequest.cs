/*
 * Pairs a card number with the last four SSN digits for a PIN reminder, both copied as given.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.CardsV1
{
    [DataContract]
    public class PinReminderRequest
    {
        public PinReminderRequest(string cardNumber, string last4SSN)
        {
            CardNumber = cardNumber;
            Last4SSN = last4SSN;
        }

        [DataMember(Name = "cardNumber")]
        public string CardNumber { get; set; }

        [DataMember(Name = "confSsnLfour")]
        public string Last4SSN { get; set; }
    }
}
