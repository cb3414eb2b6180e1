/*
 * Card record from the service, holding raw and display forms of the card and account numbers,
 * status, type, bank number and a list of card controls.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Cards;
using System.Collections.Generic;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Account
{
    public class Card
    {
        [JsonProperty("nickname")]
        public string Nickname { get; set; }

        [JsonProperty("nameOnCard")]
        public string NameOnCard { get; set; }

        [JsonProperty("cardNumber")]
        public string CardNumber { get; set; }

        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Display numbers come from dispCardNumber and dispAccountNumber, separate from both the
        /// raw numbers and numberMasked.
        /// </summary>
        [JsonProperty("dispCardNumber")]
        public string DisplayCardNumber { get; set; }

        [JsonProperty("dispAccountNumber")]
        public string DisplayAccountNumber { get; set; }

        [JsonProperty("cardStatus")]
        public string CardStatus { get; set; }

        [JsonProperty("cardsAcctType")]
        public string CardAccountType { get; set; }

        [JsonProperty("cardBankNum")]
        public string CardBankNumber { get; set; }

        [JsonProperty("numberMasked")]
        public string NumberMasked { get; set; }

        /// <summary>
        /// The JSON hasError value arrives as text, not a bool.
        /// </summary>
        [JsonProperty("hasError")]
        public string Error { get; set; }

        /// <summary>
        /// Each Control is read through its DataMember names.
        /// </summary>
        [JsonProperty("controlList")]
        public List<Control> ControlList { get; set; }
    }
}
