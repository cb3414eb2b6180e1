/*
 * One cashback offer held as plain settable fields: identifiers, merchant and message texts,
 * impression strings, dates, image data and an offered amount.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Accounts;
using Xamarin.Forms;

namespace PeltaLio.Shared.Models.Rewards
{
    public class CashbackOffer
    { 
        public string OfferDetailId { get; set; }
        public string CategoryId { get; set; }
        public string PreMsgImpression { get; set; }
        public int DaysLeft { get; set; }
        public string PreMessage { get; set; }
        /// <summary>
        /// ImageSrc is a Xamarin.Forms UriImageSource, which ties this model to that UI framework;
        /// ImageId and ImageText are separate strings.
        /// </summary>
        public UriImageSource ImageSrc { get; set; }
        public string PostMsgImpression { get; set; }
        public string TransactionId { get; set; }
        public string OfferId { get; set; }
        public string ShortPreMessage { get; set; }
        public string PMessage { get; set; }
        /// <summary>
        /// Start and end dates stay strings, and DaysLeft is a separately stored integer, not
        /// computed from them.
        /// </summary>
        public string StartDT { get; set; }
        public string ImageText { get; set; }
        public string EndDT { get; set; }
        public string MerchantName { get; set; }
        public string OfferAda { get; set; }
        public string ImageId { get; set; }
        public string SourceTransactionId { get; set; }
        public string OfferedAmount { get; set; }
        public string PostMessage { get; set; }
        /// <summary>
        /// CashbackOffers sorts offers into NewOffers and ActiveOffers by this value; offers in any
        /// other state appear in neither list.
        /// </summary>
        public OfferStatus OfferState { get; set; }
        public string NoOfDaysMessage { get; set; }
    }
}
