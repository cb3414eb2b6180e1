/*
 * Builds a replacement-card request, turning two enums into the code strings the request carries.
 * The constructor copies the bank and card numbers, then maps each enum through its own switch.
 * Any enum value without a case leaves the matching property null.
 */
using System.Runtime.Serialization;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.CardsV1
{
    [DataContract]
    public class OrderReplacementCardRequest
    {
        public OrderReplacementCardRequest(string cardBankNumber, string cardNumber, CardActivationCode activationCode, CardReplacementReasonCode reasonCode)
        {
            CardBankNumber = cardBankNumber;
            CardNumber = cardNumber;
            // Example: CardStolenDoNotReplace becomes CardStolenNrpl, while ReissueCard keeps the
            // same text.
            switch (activationCode)
            {
                case CardActivationCode.CardStolenReplace:
                    ActivationCode = "CardStolenRpl";
                    break;
                case CardActivationCode.CardStolenDoNotReplace:
                    ActivationCode = "CardStolenNrpl";
                    break;
                case CardActivationCode.ReissueCard:
                    ActivationCode = "ReissueCard";
                    break;
                default:
                    ActivationCode = null;
                    break;
            }

            // Only Stolen and Damaged have strings; Damaged becomes DamagedCard. The two switches
            // are independent, so any activation code can pair with any reason code.
            switch (reasonCode)
            {
                case CardReplacementReasonCode.Stolen:
                    ReasonCode = "StolenCard";
                    break;
                case CardReplacementReasonCode.Damaged:
                    ReasonCode = "DamagedCard";
                    break;
                default:
                    ReasonCode = null;
                    break;
            }
        }

        [DataMember(Name = "cardBankNum")]
        public string CardBankNumber { get; set; }

        [DataMember(Name = "cardNumber")]
        public string CardNumber { get; set; }

        [DataMember(Name = "activationCode")]
        public string ActivationCode { get; set; }

        [DataMember(Name = "reasonCode")]
        public string ReasonCode { get; set; }
    }
}
