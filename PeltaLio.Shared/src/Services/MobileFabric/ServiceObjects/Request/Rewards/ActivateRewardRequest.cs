/*
 * Declares the request shapes for reward and cashback calls: activating an offer, listing cashback
 * accounts and offers, fetching rewards and changing opt-in status. Three of them take an account
 * alias and store it as SourceAccountID. GetCashbackAccountsRequest and GetRewardsRequest have no
 * properties and carry no data.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Rewards
{
    public class ActivateRewardRequest
    {
        public ActivateRewardRequest(string offerId, string offerDetailId)
        {
            OfferId = offerId;
            OfferDetailId = offerDetailId;
        }

        /// <summary>
        /// These keys start with a capital letter, like the other reward keys, unlike the
        /// camel-case keys used elsewhere.
        /// </summary>
        [DataMember(Name = "OfferId")]
        public string OfferId { get; set; }

        [DataMember(Name = "OfferDetailId")]
        public string OfferDetailId { get; set; }
    }

    /// <summary>
    /// Has only an empty constructor and no properties.
    /// </summary>
    public class GetCashbackAccountsRequest
    {
        public GetCashbackAccountsRequest()
        {

        }
    }

    [DataContract]
    public class GetCashbackOffersRequest
    {
        public GetCashbackOffersRequest(string accountAliasId, string userAgent)
        {
            // The accountAliasId argument becomes SourceAccountID.
            SourceAccountID = accountAliasId;
            UserAgent = userAgent;
        }

        [DataMember(Name = "SourceAccountID")]
        public string SourceAccountID { get; set; }

        [DataMember(Name = "UserAgent")]
        public string UserAgent { get; set; }
    }

    public class GetMyRewardsRequest
    {
        public GetMyRewardsRequest(string accountAliasId)
        {
            SourceAccountID = accountAliasId;
        }

        [DataMember(Name = "SourceAccountID")]
        public string SourceAccountID { get; set; }
    }

    /// <summary>
    /// Like GetCashbackAccountsRequest, it holds nothing.
    /// </summary>
    public class GetRewardsRequest
    {
        public GetRewardsRequest()
        {

        }
    }
    [DataContract]
    public class OptInStatusChangeRequest
    {
        public OptInStatusChangeRequest(string accountAliasId, bool isOptedIn)
        {
            SourceAccountID = accountAliasId;
            // IsOptedIn is the opt-in state to set for the account, kept as a bool.
            IsOptedIn = isOptedIn;
        }

        [DataMember(Name = "SourceAccountID")]
        public string SourceAccountID { get; set; }

        [DataMember(Name = "IsOptedIn")]
        public bool IsOptedIn { get; set; }
    }
}
