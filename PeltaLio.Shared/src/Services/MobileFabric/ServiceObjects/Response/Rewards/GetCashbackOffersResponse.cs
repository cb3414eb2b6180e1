/*
 * Builds the CashbackOffers model from a deserialized offers reply. Convert picks one of three
 * outcomes: failed call, customer not opted in, or opted in with offers. In the opted-in case it
 * drops offers whose state is not an OfferStatus name, then maps each remaining one into a
 * CashbackOffer whose remote image cache lasts as long as the offer has days left. The category
 * map is deserialized but Convert does not use it.
 */
namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Rewards
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using JetBrains.Annotations;
    using Newtonsoft.Json;
    using PeltaLio.Shared.Enums;
    using PeltaLio.Shared.Models.Rewards;
    using PeltaLio.Shared.Providers.DateTime;
    using Xamarin.Forms;
    using Poco = PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco;

    [UsedImplicitly]
    public class GetCashbackOffersResponse : BaseResponse
    {
        [JsonProperty("totalEarned")]
        public string TotalEarned { get; set; }

        [JsonProperty("CategoryMap")]
        public List<Poco.Rewards.CategoryMap> Categories { get; set; }

        [JsonProperty("Offer")]
        public List<Poco.Rewards.Offer> Offers { get; set; }

        [JsonProperty("isOpted")]
        public string IsOpted { get; set; }

        public CashbackOffers Convert(IDateTimeProvider dateTimeProvider)
        {
            if (!IsSuccessful)
            {
                return new CashbackOffers { IsSuccessful = false };
            }

            // Any isOpted other than "true" in some casing, null included, means not opted in;
            // that result is still successful but carries no offers or earned total.
            if (!string.Equals(IsOpted, "true", StringComparison.InvariantCultureIgnoreCase))
            {
                return new CashbackOffers { IsSuccessful = true, IsOptedIn = false };
            }

            // Keeps only offers whose OfferState parses case-insensitively as an OfferStatus, so
            // the Enum.Parse below runs only on values that passed the same check. This overwrites
            // the Offers property, so a second call works on the filtered list; a null list
            // becomes empty.
            Offers = Offers
                ?.Where(x => Enum.TryParse(x.OfferState, true, out OfferStatus _))
                .ToList()
                ?? new List<Poco.Rewards.Offer>();

            return new CashbackOffers
            {
                IsSuccessful = true,
                IsOptedIn = true,
                RewardsEarned = TotalEarned,
                Offers = Offers.Select(offer =>
                {
                    // Shared out target for both DaysLeft parses; an unparsable DaysLeft gives 0
                    // days left and a zero cache validity.
                    int temp = 0;
                    // Cache validity is days left plus 24 hours minus the current time of day,
                    // which runs to the end of the last day: DaysLeft "2" at 18:00 gives 2 days +
                    // 24h − 18h = 2 days 6 hours.
                    return new CashbackOffer
                    {
                        CategoryId = offer.CategoryId,
                        OfferState = (OfferStatus)Enum.Parse(typeof(OfferStatus), offer.OfferState, true),
                        DaysLeft = int.TryParse(offer.DaysLeft, out temp) ? temp : 0,
                        EndDT = offer.EndDT,
                        ImageId = offer.ImageId,
                        ImageSrc = new UriImageSource
                        {
                            CachingEnabled = true,
                            CacheValidity = int.TryParse(offer.DaysLeft, out temp)
                                ? TimeSpan.FromDays(temp) + TimeSpan.FromHours(24) - dateTimeProvider.Now.TimeOfDay
                                : TimeSpan.FromDays(0),
                            Uri = new Uri($"https://images.bank.example/ops4/public/BankImages.ashx?ImageId={offer.ImageId}")
                        },
                        ImageText = offer.ImageText,
                        MerchantName = offer.MerchantName,
                        OfferDetailId = offer.OfferDetailId,
                        OfferedAmount = offer.OfferedAmount,
                        OfferId = offer.OfferId,
                        PMessage = offer.PMessage,
                        PostMessage = offer.PostMessage,
                        PostMsgImpression = offer.PostMsgImpression,
                        PreMessage = offer.PreMessage,
                        PreMsgImpression = offer.PreMsgImpression,
                        ShortPreMessage = offer.ShortPreMessage,
                        SourceTransactionId = offer.SourceTransactionId,
                        StartDT = offer.StartDT,
                        TransactionId = offer.TransactionId
                    };
                }).ToList()
            };
        }
    }
}
