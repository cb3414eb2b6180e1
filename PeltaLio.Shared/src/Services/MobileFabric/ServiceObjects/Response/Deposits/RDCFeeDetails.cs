/*
 * Holds one fee tier from the deposit fee reply, bound by Newtonsoft.Json. RDCFeeResponse.Convert
 * copies most of these fields into an RDCFeeRecord. From and To are decimals, while every fee
 * amount, code and flag stays the string that was sent.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Deposits
{
   public class RDCFeeDetails
    {            
        [JsonProperty("identifier")]
        public string Identifier { get; set; }

        [JsonProperty("glCode")]
        public string GLCode { get; set; }

        [JsonProperty("olDayFlag")]
        public string OlDayFlag { get; set; }

        [JsonProperty("feeTypeDesc")]
        public string FeeTypeDesc { get; set; }

        [JsonProperty("identifierUI")]
        public string IdentifierUI { get; set; }

        [JsonProperty("olExtFlag")]
        public string OlExtFlag { get; set; }

        [JsonProperty("transactionFee")]
        public string TransactionFee { get; set; }

        [JsonProperty("OLFee")]
        public string OLFee { get; set; }

        [JsonProperty("totalFee")]
        public string TotalFee { get; set; }

        [JsonProperty("meta")]
        public string Meta { get; set; }

        [JsonProperty("olMonthFlag")]
        public string OlMonthFlag { get; set; }

        /// <summary>
        /// From and To are the only numeric fields. Each value must convert to decimal, and a
        /// missing key leaves 0.
        /// </summary>
        [JsonProperty("from")]
        public decimal From { get; set; }

        [JsonProperty("tranCode")]
        public string TranCode { get; set; }

        [JsonProperty("to")]
        public decimal To { get; set; }


        /// <summary>
        /// These two keys are capitalized, unlike the camel-case keys above.
        /// </summary>
        [JsonProperty("FeeDesc")]
        public string FeeDescription { get; set; }

        [JsonProperty("FeeAmtRange")]
        public string FeeAmountRange { get; set; }
    }
}
