/*
 * Holds an annuity account reply deserialized from JSON and copies it one to one into an
 * AnnuityAccount. Every value, including dates and amounts, stays a string as the service sent it,
 * and IsSuccessful comes from the base response.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts
{
    public class AnnuityResponse : BaseResponse
    {
        [JsonProperty("asOfDate")]
        public string AsOfDate { get; set; }

        [JsonProperty("productName")]
        public string ProductName { get; set; }

        [JsonProperty("currentValue")]
        public string CurrentValue { get; set; }

        [JsonProperty("initialValue")]
        public string InitialValue { get; set; }

        [JsonProperty("issueDate")]
        public string IssueDate { get; set; }

        [JsonProperty("carrierName")]
        public string CarrierName { get; set; }

        [JsonProperty("carrierWebsite")]
        public string CarrierWebsite { get; set; }

        [JsonProperty("carrierPhoneNumber")]
        public string CarrierPhoneNumber { get; set; }

        /// <summary>
        /// Builds a new AnnuityAccount on each call without parsing or formatting, so a missing
        /// JSON field leaves the matching property null.
        /// </summary>
        public AnnuityAccount Convert() => new AnnuityAccount
        {
            AsOfDate = AsOfDate,
            ProductName = ProductName,
            CurrentValue = CurrentValue,
            InitialValue = InitialValue,
            IssueDate = IssueDate,
            CarrierName = CarrierName,
            CarrierWebsite = CarrierWebsite,
            CarrierPhoneNumber = CarrierPhoneNumber,
            IsSuccessful = IsSuccessful
        };
    }
}
